using System.Linq;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a bar series which stacks horizontally.
	/// </summary>
	public class StackedBarSeries : VerticalStackedSeriesBase
	{
		/// <summary>
		/// Typed reference to the implementation that is also passed to the base constructor. Every
		/// property and method below forwards to it.
		/// </summary>
		private Infragistics.Controls.Charts.StackedBarSeries _StackedBarSeriesImplementation;
		internal new Infragistics.Controls.Charts.StackedBarSeries Implementation
		{
			get
			{
				return this._StackedBarSeriesImplementation;
			}
		}


		#region Methods
		#region Internal Methods
		/// <summary>
		/// Initializes a new instance of the <see cref="StackedBarSeries"/> class.
		/// </summary>
		public StackedBarSeries()
			: this(new Infragistics.Controls.Charts.StackedBarSeries())
		{
		}

		/// <summary>
		/// Stores the same instance the base was given, so reads and writes through either layer
		/// reach one object.
		/// </summary>
		internal StackedBarSeries(Infragistics.Controls.Charts.StackedBarSeries StackedBarSeriesImpl)
			: base(StackedBarSeriesImpl)
		{
			this._StackedBarSeriesImplementation = StackedBarSeriesImpl;
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Resets all public properties on the current instance.
		/// </summary>
		public
		 new void Reset()
		{
			
			// Both radii go back to 2.0, the value their ShouldSerialize methods treat as the
			// default. Because this Reset is declared new, a call made through this type runs only
			// this body, so the axes keep their values.
			this.ResetRadiusX();
			this.ResetRadiusY();
		}

		#endregion

		#endregion
		#region Properties
		#region Public Properties

		#region Appearance

		/// <summary>
		/// Gets or sets the X radius of the Series.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedBarSeries_RadiusX_Property")]
		public double RadiusX
		{
			get
			{ return _StackedBarSeriesImplementation.RadiusX; }
			// The default is 2.0, hard-coded in both ShouldSerializeRadiusX and ResetRadiusX, so
			// change them together. The value lives only on the implementation, and the wrapper
			// keeps no copy.
			set { _StackedBarSeriesImplementation.RadiusX = value; }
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
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedBarSeries_RadiusY_Property")]
		public double RadiusY
		{
			get
			{ return _StackedBarSeriesImplementation.RadiusY; }
			// Same rule as RadiusX: ShouldSerializeRadiusY and ResetRadiusY both assume 2.0 as the
			// default.
			set { _StackedBarSeriesImplementation.RadiusY = value; }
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

		/// <summary>
		/// In this implementation, it scrolls the collection containing the provided <em>item</em> so that the item appears in view in the visible area.
		/// </summary>
		/// <param name="item">The item to bring into view.</param>
		/// <returns>True if the item was brought into view; otherwise, false.</returns>
		public bool ScrollIntoView(object item)
		{
			return this._StackedBarSeriesImplementation.ScrollIntoView(item);
		}

		/// <summary>
		/// In this implementation, it returns the index from a point in Axis coordinates.
		/// </summary>
		/// <param name="world">A point in global space.</param>
		/// <returns>The data index relative to the data source under the specified point.</returns>
		public int GetItemIndex(Point world)
		{
			// The point is converted to the implementation's own point type before the lookup.
			return this._StackedBarSeriesImplementation.GetItemIndex((Infragistics.Portable.Point)world);
		}

		/// <summary>
		/// In this implementation, it returns the item from a point in Axis coordinates.
		/// </summary>
		/// <param name="world">A point in global space.</param>
		/// <returns>The data item in the data source under the specified point.</returns>
		public object GetItem(Point world)
		{
			return this._StackedBarSeriesImplementation.GetItem((Infragistics.Portable.Point)world);
		}

		/// <summary>
		/// Gets the value corresponding to with height in axis units to render each item in the series.
		/// </summary>
		/// 
		/// <returns>The value corresponding to with height in axis units to render each item in the series.</returns>
		public double GetItemSpan()
		{
			return this._StackedBarSeriesImplementation.GetItemSpan();
		}
		#endregion
		#endregion
		#region Events
		#endregion
		#region Operators

		#endregion
	}
}
