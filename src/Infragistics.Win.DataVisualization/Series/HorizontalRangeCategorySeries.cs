using System;
using System.ComponentModel;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a horizontal category range series. 
	/// </summary>
    public class HorizontalRangeCategorySeries : RangeCategorySeries
	{
		#region Members

        /// <summary>
        /// Reference to the implementation object. 
        /// Useful for accessing non-public members while not exposing them in the public interface.
        /// </summary>
		private Infragistics.Controls.Charts.HorizontalRangeCategorySeries _HorizontalRangeCategorySeriesImplementation;
        
        internal Infragistics.Controls.Charts.HorizontalRangeCategorySeries Implementation { 
            get { return _HorizontalRangeCategorySeriesImplementation; } 
        }

        private CategoryAxisBase _xAxis;

        private NumericYAxis _yAxis;

        private Guid _xAxisId = Guid.Empty;

        private Guid _yAxisId = Guid.Empty;

        #endregion //Members	

        #region Constructor

        internal HorizontalRangeCategorySeries(Infragistics.Controls.Charts.HorizontalRangeCategorySeries HorizontalRangeCategorySeriesImpl)
            : base(HorizontalRangeCategorySeriesImpl)
        {
			_HorizontalRangeCategorySeriesImplementation = HorizontalRangeCategorySeriesImpl;
		}
		#endregion //Constructor
		
		#region Static Methods

		
		#endregion //Static Methods

		#region Methods
		
		#region Reset

        /// <summary>
        /// Returns the properties of the series to their default values.
        /// </summary>
        public void Reset()
        {
			this.ResetInternal();
		}
		#endregion //Reset


		#region ResetInternal
		private void ResetInternal()
		{
			ResetXAxis();
			ResetYAxis();
		}
		#endregion //ResetInternal


		#endregion //Methods

		#region Properties

		#region Public

        #region XAxis
        /// <summary>
		/// Gets/sets value of XAxis.
		/// </summary>
		[TypeConverter(typeof(AxisConverter))]
        [LocalizedDescription("HorizontalRangeCategorySeries_XAxis_Property")]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		public CategoryAxisBase XAxis
		{
			get
			{
				return _xAxis;
			}
			set
			{
				_xAxis = value;

				if (null == _xAxis)
				{
					this.Implementation.XAxis = null;
					_xAxisId = Guid.Empty;
				}
				else 
                    this.Implementation.XAxis = _xAxis.Implementation;
			}
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the property should be serialized.
		/// </summary>
		protected bool ShouldSerializeXAxis()
		{
			return !(this.XAxis == null);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the XAxis property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}
		#endregion // Reset Method

		#endregion // XAxis

		#region YAxis
		/// <summary>
		/// Gets/sets value of YAxis.
		/// </summary>
		[TypeConverter(typeof(AxisConverter))]
		[LocalizedDescription("HorizontalRangeCategorySeries_YAxis_Property")]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		public NumericYAxis YAxis
		{
			get
			{
				return _yAxis;
			}
			set
			{
				_yAxis = value;

				if (null == _yAxis)
				{
					this.Implementation.YAxis = null;
					_yAxisId = Guid.Empty;
				}
				else
                    this.Implementation.YAxis = _yAxis.Implementation;
			}
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the property should be serialized.
		/// </summary>
		protected bool ShouldSerializeYAxis()
		{
			return !(this.YAxis == null);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the YAxis property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}
		#endregion // Reset Method

        #endregion // YAxis

        #region XAxisId
		/// <summary>
		/// Gets/sets the id for the <see cref="CategoryAxisBase"/> to use for the X Axis.
		/// </summary>
		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid XAxisId
		{
			get
			{
				return this.XAxis != null ? this.XAxis.Id : this._xAxisId;
			}
			set
			{
				this._xAxisId = value;
			}
		}
        #region ShouldSerialize XAxisId
		/// <summary>
		/// Returns true if the XAxisId should be serialized.
		/// </summary>
		/// <returns>True if the XAxisId should be serialized.</returns>
		protected internal bool ShouldSerializeXAxisId()
		{
			return !this.XAxisId.Equals(Guid.Empty);
		}
		#endregion // ShouldSerialize XAxisId

		#endregion // XAxisId

		#region YAxisId
		/// <summary>
		/// Gets/sets the id for the <see cref="NumericYAxis"/> to use for the Y axis.
		/// </summary>
		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid YAxisId
		{
			get
			{
				return this.YAxis != null ? this.YAxis.Id : this._yAxisId;
			}
			set
			{
				this._yAxisId = value;
			}
		}

        #region ShouldSerialize YAxisId
		/// <summary>
		/// Returns true if the YAxisId should be serialized.
		/// </summary>
		/// <returns>true if the YAxisId should be serialized.</returns>
		protected internal bool ShouldSerializeYAxisId()
		{
			return !this.YAxisId.Equals(Guid.Empty);
		}
		#endregion // ShouldSerialize YAxisId

		#endregion // YAxisId

		#region IsRange

        /// <summary>
        /// Gets a value indicating whether the series uses a range axis.
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsRange
        {
            get { return this._HorizontalRangeCategorySeriesImplementation.IsRange; }
        }
		#endregion // IsRange

		#endregion //Public

		#region Internal

		#region FixupAxisReferences
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;

			if (this.ShouldSerializeXAxisId())
			{
				axis = Series.AxisFromId(axes, this.XAxisId, this.XAxis);
				this.XAxis = axis as CategoryAxisBase;
			}

			if (this.ShouldSerializeYAxisId())
			{
				axis = Series.AxisFromId(axes, this.YAxisId, this.YAxis);
				this.YAxis = axis as NumericYAxis;
			}
		}
		#endregion // FixupAxisReferences

		#region SetAxisProperty
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "XAxis")
			{
				this.XAxis = result as CategoryAxisBase;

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
		#endregion // SetAxisProperty

		#endregion // Internal

        #region Base Class Overrides

        #region GetOffsetValue

        /// <summary>
        /// Gets the current offset that is applied to the data value for the center of the column.
        /// </summary>
        /// <returns>The current offset value.</returns>
        public double GetOffsetValue()
        {
            return this._HorizontalRangeCategorySeriesImplementation.GetOffsetValue();
        }
        #endregion //GetOffsetValue


        #region GetCategoryWidth

        /// <summary>
        /// Get the scaled width of one category item from the charted values and extents of the linked axes.
        /// </summary>
        /// <returns>The scaled width in pixels of one category item.</returns>
        public double GetCategoryWidth()
        {
            return this._HorizontalRangeCategorySeriesImplementation.GetCategoryWidth();
        }
        #endregion //GetCategoryWidth


        #region GetNextOrExactIndex

        /// <summary>
        /// Gets the index of current or next visible item at the specified world coordinate.
        /// </summary> 
        public int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            return this._HorizontalRangeCategorySeriesImplementation.GetNextOrExactIndex((Infragistics.Portable.Point)world, skipUnknowns);
        }
        #endregion //GetNextOrExactIndex


        #region GetPreviousOrExactIndex

        /// <summary>
        /// Gets the index of current or previous visible item at the specified world coordinate.
        /// </summary>
        public int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            return this._HorizontalRangeCategorySeriesImplementation.GetPreviousOrExactIndex((Infragistics.Portable.Point)world, skipUnknowns);
        }
        #endregion //GetPreviousOrExactIndex


        #region GetSeriesValue

        /// <summary>
        /// Gets a value representing the charted data when the plot area is clicked.
        /// </summary>
        /// <param name="world">The world coordinate of a click.</param>
        /// <param name="useInterpolation">True if value interpolated between data points
        /// or false to use exact index.</param>
        /// <param name="skipUnknowns">Whethet to skip unknowns.</param>
        /// <returns>A single value.</returns>
        public double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this._HorizontalRangeCategorySeriesImplementation.GetSeriesValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
        }
        #endregion //GetSeriesValue


        #region GetSeriesLowValue

        /// <summary>
        /// Gets a value representing the low point of the charted data when the plot area is clicked.
        /// </summary>
        /// <param name="world">The world coordinate of a click.</param>
        /// <param name="useInterpolation">True if value interpolated between data points
        /// or false to use exact index.</param>
        /// <param name="skipUnknowns">Whethet to skip unknowns.</param>
        /// <returns>A single value of the low point on the chart.</returns>
        public double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this._HorizontalRangeCategorySeriesImplementation.GetSeriesLowValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
        }
        #endregion //GetSeriesLowValue


        #region GetSeriesHighValue

        /// <summary>
        /// Gets a value representing the high point of the charted data when the plot area is clicked.
        /// </summary>
        /// <param name="world">The world coordinate of a click.</param>
        /// <param name="useInterpolation">True if value interpolated between data points
        /// or false to use exact index.</param>
        /// <param name="skipUnknowns">Whethet to skip unknowns.</param>
        /// <returns>A single value of the high point on the chart.</returns>
        public double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this._HorizontalRangeCategorySeriesImplementation.GetSeriesHighValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
        }
        #endregion //GetSeriesHighValue


        #region GetSeriesHighValuePosition

        /// <summary>
        /// Gets position of charted data high value in pixels when the plot area is clicked.
        /// </summary>
        /// <param name="world">The world coordinate of a click.</param>
        /// <param name="useInterpolation">True if value interpolated between data points
        /// or false to use exact index.</param>
        /// <param name="skipUnknowns">Whethet to skip unknowns.</param>
        /// <returns>A single pixel value representing position on the console.</returns>
        public Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return (Point)this._HorizontalRangeCategorySeriesImplementation.GetSeriesHighValuePosition((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
        }
        #endregion //GetSeriesHighValuePosition


        #region GetSeriesLowValuePosition

        /// <summary>
        /// Gets position of charted data low value in pixels when the plot area is clicked.
        /// </summary>
        /// <param name="world">The world coordinate of a click.</param>
        /// <param name="useInterpolation">True if value interpolated between data points
        /// or false to use exact index.</param>
        /// <param name="skipUnknowns">Whethet to skip unknowns.</param>
        /// <returns>A single pixel value representing position on the console.</returns>
        public Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return (Point)this._HorizontalRangeCategorySeriesImplementation.GetSeriesLowValuePosition((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
        }
        #endregion //GetSeriesLowValuePosition


        #region GetSeriesValuePosition

        /// <summary>
        /// Gets position of charted data value in pixels when the plot area is clicked.
        /// </summary>
        /// <param name="world">The world coordinate of a click.</param>
        /// <param name="useInterpolation">True if value interpolated between data points
        /// or false to use exact index.</param>
        /// <param name="skipUnknowns">Whethet to skip unknowns.</param>
        /// <returns>A single pixel value representing position on the console.</returns>
        public Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return (Point)this._HorizontalRangeCategorySeriesImplementation.GetSeriesValuePosition((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
        }
        #endregion //GetSeriesValuePosition


		#endregion //Base Class Overrides

		#endregion //Properties

		#region Interfaces

		#endregion

	}
}
