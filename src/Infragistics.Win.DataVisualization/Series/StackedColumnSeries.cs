using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a column series which stacks vertically.
	/// </summary>
	public class StackedColumnSeries : HorizontalStackedSeriesBase
	{
		/// <summary>
		/// Typed reference to the implementation that is also passed to the base constructor. The
		/// radii and GetItemSpan forward to it.
		/// </summary>
		private Infragistics.Controls.Charts.StackedColumnSeries _StackedColumnSeriesImplementation;
		internal new Infragistics.Controls.Charts.StackedColumnSeries Implementation
		{
			get
			{
				return this._StackedColumnSeriesImplementation;
			}
		}


		#region Methods
		#region Internal Methods
		/// <summary>
		/// Initializes a new instance of the <see cref="StackedColumnSeries"/> class.
		/// </summary>
		public StackedColumnSeries()
			: this(new Infragistics.Controls.Charts.StackedColumnSeries())
		{
		}

		/// <summary>
		/// Stores the same instance the base received, so both layers act on one implementation
		/// object.
		/// </summary>
		internal StackedColumnSeries(Infragistics.Controls.Charts.StackedColumnSeries StackedColumnSeriesImpl)
			: base(StackedColumnSeriesImpl)
		{
			this._StackedColumnSeriesImplementation = StackedColumnSeriesImpl;
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Resets all public properties on the current instance.
		/// </summary>
		public
		 new void Reset()
		{
			
			// Both radii return to 2.0, matching the default assumed by their ShouldSerialize
			// methods. This Reset is declared new, so only this body runs when it is called
			// through this type.
			this.ResetRadiusX();
			this.ResetRadiusY();
		}




		/// <summary>
		/// Gets the value corresponding to with height in axis units to render each item in the series.
		/// </summary>
		/// 
		/// <returns>The value corresponding to with height in axis units to render each item in the series.</returns>
		public double GetItemSpan()
		{
			return this._StackedColumnSeriesImplementation.GetItemSpan();
		}

		#endregion

		#endregion
		#region Properties
		#region Public Properties

		#region Appearance



		/// <summary>
		/// Gets or sets the X radius of the Series.
		/// </summary>
		[LocalizedDescription("StackedColumnSeries_RadiusX_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double RadiusX
		{
			get
			{ return _StackedColumnSeriesImplementation.RadiusX; }
			// The default is 2.0 in both ShouldSerializeRadiusX and ResetRadiusX; keep the two in
			// step. The wrapper holds no copy of the value.
			set { _StackedColumnSeriesImplementation.RadiusX = value; }
		}

		/// <summary>
		/// Returns true if the RadiusX property should be serialized.
		/// </summary>
		/// <returns>True if the property should be serialized.</returns>
		protected bool ShouldSerializeRadiusX()
		{ return this.RadiusX != 2.0; }

		/// <summary>
		/// Resets the RadiusX property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusX()
		{ this.RadiusX = 2.0; }

		/// <summary>
		/// Gets or sets the Y radius of the Series.
		/// </summary>
		[LocalizedDescription("StackedColumnSeries_RadiusY_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double RadiusY
		{
			get
			{ return _StackedColumnSeriesImplementation.RadiusY; }
			// Same 2.0 default as RadiusX, shared by ShouldSerializeRadiusY and ResetRadiusY.
			set { _StackedColumnSeriesImplementation.RadiusY = value; }
		}

		/// <summary>
		/// Returns true if the RadiusY property should be serialized.
		/// </summary>
		/// <returns>True if the property should be serialized.</returns>
		protected bool ShouldSerializeRadiusY()
		{ return this.RadiusY != 2.0; }

		/// <summary>
		/// Resets the RadiusY property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusY()
		{ this.RadiusY = 2.0; }

		#endregion

		#endregion
		#region Base class overrides

		#endregion
		#endregion
		#region Events
		#endregion
		#region Operators

		#endregion
	}
}
