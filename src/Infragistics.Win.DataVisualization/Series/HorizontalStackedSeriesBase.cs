using System;
using System.ComponentModel;
using System.Linq;


namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Defines a base <see cref="HorizontalStackedSeriesBase"/> class for horizontally stacked series.
	/// </summary>
	public class HorizontalStackedSeriesBase : StackedSeriesBase
	{
		#region Private Members

		// The core implementation object being wrapped
        private Infragistics.Controls.Charts.HorizontalStackedSeriesBase _HorizontalStackedSeriesBaseImplementation;

        // YAxis Variables
        private NumericYAxis _yAxis = null;

        //XAxis Variables
        private CategoryAxisBase _xAxis = null;

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.HorizontalStackedSeriesBase Implementation
		{
			get
			{
				return _HorizontalStackedSeriesBaseImplementation;
			}
		}

		#endregion // Internal Properties

		#region Private Members --  Needed for Serializing Objects

		// Axis Guid Variables
		private Guid _xAxisId = Guid.Empty;
		/// <summary>
		/// While no axis object is set, for example after deserialization, the id fields hold the
		/// axis Guid until FixupAxisReferences resolves it to an object.
		/// </summary>
		private Guid _yAxisId = Guid.Empty;

		#endregion // Private Members --  Needed for Serializing Objects

		#region Constructor

		/// <summary>
		/// The constructor is internal and there is no public one, so this class is created only as
		/// part of a derived series.
		/// </summary>
		internal HorizontalStackedSeriesBase(Infragistics.Controls.Charts.HorizontalStackedSeriesBase HorizontalStackedSeriesBaseImpl)
			: base(HorizontalStackedSeriesBaseImpl)
		{
			this._HorizontalStackedSeriesBaseImplementation = HorizontalStackedSeriesBaseImpl;
		}

		#endregion // Constructor

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the HorizontalStackedSeriesbase immediate properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
			// Only the axes are reset here. Reset is declared without override, so a call through
			// a StackedSeriesBase reference runs that class's Reset and leaves the axes alone.
			ResetInternal();
		}

		/// <summary>
		/// Gets the offset value of the bar at the specified offset index.
		/// </summary>
		/// <value>The offset value.</value>
		public double GetOffsetValue()
		{
			return _HorizontalStackedSeriesBaseImplementation.GetOffsetValue();
		}

		/// <summary>
		/// Gets the category width of the series at the specified offset index.
		/// </summary>
		/// <value>The category width.</value>
		public double GetCategoryWidth()
		{
			return _HorizontalStackedSeriesBaseImplementation.GetCategoryWidth();
		}
		#endregion //Public Methods	
    

		#region Protected Methods

		#region ShouldSerialize<Property> Methods

		/// <summary>
		/// Returns a value indicating whether the <see cref="P:XAxis"/> property should be serialized.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected bool ShouldSerializeXAxis()
		{
			// No axis is the default.
			return this.XAxis != null;
		}

		/// <summary>
		/// Returns a value indicating whether the <see cref="P:YAxis"/> property should be serialized.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected bool ShouldSerializeYAxis()
		{
			return this.YAxis != null;
		}

		#endregion // ShouldSerialize<Property> Methods

		#endregion // Protected Methods

		#region Private Methods

		#region Reset<Property>

		#region ResetXAxis

		/// <summary>
		/// Resets the XAxis property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}

		#endregion // ResetXAxis

		#region ResetYAxis

		/// <summary>
		/// Resets the YAxis property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}

		#endregion // ResetYAxis

		#endregion // Reset<Property>

		#region ResetInternal

		private void ResetInternal()
		{
			// Setting each axis to null also clears its stored Guid, so after a reset neither the
			// axis object nor its id remains.
			ResetXAxis();
			ResetYAxis();
		}

		#endregion // ResetInternal

		#region Axis Interaction Methods

        internal override void FixupAxisReferences(AxesCollection axes)
        {
			Axis oAxis = null;

            // Only ids that are set are resolved. An empty id leaves the current axis as it is.
            if (this.ShouldSerializeXAxisId())
            {
				// The current axis is passed along with the id. If the found axis is not a
				// CategoryAxisBase, the as-cast yields null, and the setter then clears both the
				// axis and its stored id.
				oAxis = Infragistics.Win.DataVisualization.Series.AxisFromId(axes, this.XAxisId, this.XAxis);
				this.XAxis = oAxis as CategoryAxisBase;
			
            }

            if (this.ShouldSerializeYAxisId())
            {
				oAxis = Infragistics.Win.DataVisualization.Series.AxisFromId(axes, this.YAxisId, this.YAxis);
				this.YAxis = oAxis as NumericYAxis;
            }
		}

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			// propName is matched exactly and case-sensitively. Any other name is ignored.
			if (propName == "XAxis")
			{
				this.XAxis = result as CategoryAxisBase;
				// When setId is true, result must not be null because its Id is read.
				if (setId)
					this.XAxisId = result.Id;
			}
			else if (propName == "YAxis")
			{
				this.YAxis = result as NumericYAxis;
				if (setId)
					this.YAxisId = result.Id;
			}
		}

		#endregion // Axis Interaction Methods

		#endregion // Private Methods

		#endregion // Methods

		#region Properties

		#region Public Properties

		#region Behavior

		#region Axes

		/// <summary>
		/// Gets or sets the <see cref="CategoryAxisBase"/> to use for indexing the category values for the series.
		/// </summary>
		[LocalizedCategoryAttribute( "LC_Behavior")]
		[TypeConverterAttribute( typeof(global::Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[EditorAttribute( "Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( global::System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden)]
		[LocalizedDescriptionAttribute("HorizontalStackedSeriesBase_XAxis_Property")]
		public CategoryAxisBase XAxis
		{
			// The designer does not write the axis object (Hidden). XAxisId is written instead and
			// turned back into an object by FixupAxisReferences.
			get { return this._xAxis; }
			set 
			{
				// A non-null axis leaves _xAxisId as it is, because XAxisId then reads the axis's
				// own Id. Only a null axis wipes the stored Guid.
				this._xAxis = value;
				if (this._xAxis == null)
				{
					this.Implementation.XAxis = null;
					this._xAxisId = Guid.Empty;
				}
				else
					this.Implementation.XAxis = this._xAxis.Implementation; 
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="NumericYAxis"/> to use for indexing the numeric values for the series.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Behavior")]
		[TypeConverterAttribute(typeof(global::Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[EditorAttribute("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(global::System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescriptionAttribute("HorizontalStackedSeriesBase_YAxis_Property")]
		public NumericYAxis YAxis
		{
			get { return this._yAxis; }
			set 
			{
				// Same rule as XAxis. Null clears both the implementation's axis and the stored
				// Guid.
				this._yAxis = value;
				if (this._yAxis == null)
				{
					this.Implementation.YAxis = null;
					this._yAxisId = Guid.Empty;
				}
				else
					this.Implementation.YAxis = this._yAxis.Implementation; 
			}
		
		}
		#endregion // Axes

		#endregion // Behavior

		#region Internal Axes Guids

		/// <summary>
		/// Gets or sets the definition for the XAxis area used by the series.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public Guid XAxisId
		{
			get 
			{
				// A set axis takes priority. The stored Guid is returned only while the axis is
				// null.
				if (this.XAxis != null)
					return this.XAxis.Id;
				else
					return this._xAxisId;
			}
			set
			{
				this._xAxisId = value;
			}
		}

		/// <summary>
		///   Returns a value indicating whether the <see cref="P:XAxisId"/> property should be persisted.
		/// </summary>
		/// <returns>
		///   <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected internal bool ShouldSerializeXAxisId()
		{
			// Guid.Empty means no axis. This check also decides whether FixupAxisReferences looks
			// the X axis up at all.
			return !object.Equals(this.XAxisId, Guid.Empty);
		}

		/// <summary>
		/// Gets or sets the definition for the YAxis area used by the series.
		/// </summary>

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public Guid YAxisId
		{
			get 
			{
				if (this.YAxis != null)
					return this.YAxis.Id;
				else
					return this._yAxisId; 
			}
			set
			{
				this._yAxisId = value;
			}
		
		}

		/// <summary>
		///   Returns a value indicating whether the <see cref="P:YAxisId"/> property should be persisted.
		/// </summary>
		/// <returns>
		///   <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected internal bool ShouldSerializeYAxisId()
		{
			// Same rule as ShouldSerializeXAxisId, applied to the Y axis during serialization and
			// in FixupAxisReferences.
			return !object.Equals(this.YAxisId, Guid.Empty);
		}

		#endregion // Internal Axes Guids

		#endregion //Public Properties

		#endregion // Properties
	}

}
