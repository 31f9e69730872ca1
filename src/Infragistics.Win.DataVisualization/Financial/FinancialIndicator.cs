using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
    /// Base class for the <see cref="StrategyBasedIndicator"/>. 
    /// </summary>
	public class FinancialIndicator : FinancialSeries
	{
        #region Private Members
		/// <summary>
		/// Typed reference to the same wrapped object given to FinancialSeries. Most properties
		/// below read and write it directly and keep no local copy.
		/// </summary>
		private Infragistics.Controls.Charts.FinancialIndicator _FinancialIndicatorImplementation = null;
		/// <summary>
		/// Only this property is cached locally. The setter gives the wrapped object a converted
		/// brush, so the getter returns this instance rather than converting back.
		/// </summary>
		private Brush _TrendLineBrush = null;
		#endregion //Private Members

		#region Public Methods and Properties
		#region TrendLineType

		/// <summary>
		/// Gets or sets the computation used for the trend line.
		/// </summary>
		/// <value>A value of the enumerator TrendLineType representing a TrendLineType, the default is TrendLineType.None.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialIndicator_TrendLineType_Property")]
		public TrendLineType TrendLineType
		{
			get
			{
                return _FinancialIndicatorImplementation.TrendLineType;
			}

			set
			{
                _FinancialIndicatorImplementation.TrendLineType = value;
			}
		}
		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeTrendLineType()
		{
			// The default is virtual, so a subclass that changes DefaultTrendLineType also changes
			// what gets serialized. No literal needs updating here.
			return this.TrendLineType != this.DefaultTrendLineType;
		}
		/// <summary>
		///  Resets TrendLineType to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetTrendLineType()
		{
			this.TrendLineType = this.DefaultTrendLineType;
		}

		#endregion //TrendLineType

		#region TrendLinePeriod

		/// <summary>
		/// Gets or sets the period used for the trend line.
		/// </summary>
		/// <value>The default is 7.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialIndicator_TrendLinePeriod_Property")]
		public int TrendLinePeriod
		{
			get
			{
                return _FinancialIndicatorImplementation.TrendLinePeriod;
			}

			set
			{
                _FinancialIndicatorImplementation.TrendLinePeriod = value;
			}
		}
		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeTrendLinePeriod()
		{
			// Same pattern as TrendLineType: the comparison uses the virtual default, so
			// subclasses such as the fast stochastic one compare against their own period.
			return this.TrendLinePeriod != this.DefaultTrendLinePeriod;
		}
		/// <summary>
		///  Resets TrendLinePeriod to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetTrendLinePeriod()
		{
			this.TrendLinePeriod = this.DefaultTrendLinePeriod;
		}




		#endregion //TrendLinePeriod
        #region DisplayType

		/// <summary>
		/// Gets or sets a value indicating the way the financial indicator data is plotted.
		/// </summary>
		///<value>A value of the enumerator IndicatorDisplayType representing a IndicatorDisplayType, the default depends on the indicator.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialIndicator_DisplayType_Property")]
		public IndicatorDisplayType DisplayType
		{
			get
			{
				// Converts between the two IndicatorDisplayType enums by underlying numeric value.
				// Each member here must keep the same number as its counterpart in the wrapped
				// library.
				return (IndicatorDisplayType)this.Implementation.DisplayType;
			}
			set
			{
				this.Implementation.DisplayType = (Infragistics.Controls.Charts.IndicatorDisplayType)value;
			}
		}
		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeDisplayType()
		{
			// Uses the virtual DefaultDisplayType, so an indicator that defaults to Area is not
			// serialized when it shows Area.
			return this.DisplayType != this.DefaultDisplayType;
		}
		/// <summary>
		///  Resets DisplayType to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetDisplayType()
		{
			this.DisplayType = this.DefaultDisplayType;
		}

		

		#endregion //DisplayType
        #endregion //Public Methods and Properties

		#region Private Methods and Properties
		#region DefaultDisplayType

		/// <summary>
		/// Subclasses override these three defaults. Reset, ResetX and ShouldSerializeX in this
		/// class all read them, which keeps the reset value and the serialization test in
		/// agreement.
		/// </summary>
		internal virtual IndicatorDisplayType DefaultDisplayType
		{
			get
			{
				return  IndicatorDisplayType.Line;
			}
		}

		#endregion //DefaultDisplayType

		#region DefaultTrendLineType

		internal virtual TrendLineType DefaultTrendLineType
		{
			get
			{
				return TrendLineType.None;
			}
		}

		#endregion //DefaultTrendLineType

		#region DefaultTrendLinePeriod

		internal virtual int DefaultTrendLinePeriod
		{
			get
			{
				return 7;
			}
		}

		#endregion //DefaultTrendLinePeriod
        #region ResetInternal()*

		/// <summary>
		/// Called last from Reset. It covers DisplayType, the one property whose default comes from
		/// an override rather than a literal.
		/// </summary>
		private void ResetInternal()
		{
			this.ResetDisplayType();
		}

		#endregion //ResetInternal()*

		#endregion //Private Methods and Properties
        #region Internal Properties

		internal Infragistics.Controls.Charts.FinancialIndicator Implementation
		{
			get
			{
				return this._FinancialIndicatorImplementation;
			}
		}

		#endregion //Internal Properties	
    
		#region Constructor
		internal FinancialIndicator(Infragistics.Controls.Charts.FinancialIndicator FinancialIndicatorImpl) : base (FinancialIndicatorImpl)
		{
			this._FinancialIndicatorImplementation = FinancialIndicatorImpl;
		}
		#endregion //Constructor	
    
		#region Base Class Overrides

		#region Reset

		/// <summary>
		/// Resets properties to their default values.
		/// </summary>

		public new void Reset()
		{
			// Hides the base Reset instead of overriding it, and does not call it. Subclass Reset
			// methods likewise reset only their own properties and do not reach this one.
			this.ResetIgnoreFirst();
			this.ResetTrendLineType();
			this.ResetTrendLineBrush();
			this.ResetTrendLineThickness();
			this.ResetTrendLinePeriod();
			this.ResetTrendLineZIndex();
			this.ResetInternal();
		}

		#endregion //Reset

		#endregion //Base Class Overrides	

		#region Public Methods and Properties
        #region IgnoreFirst

		/// <summary>
		/// Gets or sets a value indicating the number of of data points to ignore at the beginning of the data set.
		/// </summary>
		
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialIndicator_IgnoreFirst_Property")]
		public int IgnoreFirst 
		{ 
			get 
			{ 
				return this._FinancialIndicatorImplementation.IgnoreFirst;
			}
			set 
			{ 
				this._FinancialIndicatorImplementation.IgnoreFirst = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeIgnoreFirst()
		{
			// 0 is the value ResetIgnoreFirst writes, so a reset IgnoreFirst is left out of
			// serialization.
			return this.IgnoreFirst != 0;
		}

		/// <summary>
		///  Resets IgnoreFirst to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetIgnoreFirst()
		{
			this.IgnoreFirst = 0;
		}
		#endregion //IgnoreFirst
        #region TrendLineBrush

		/// <summary>
		/// Gets or sets the brush used for drawing the indicator trend line on the chart. 
		/// It can be set to either Brush or string.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedDescription("FinancialIndicator_TrendLineBrush_Property")]
		public Brush TrendLineBrush 
		{ 
			get 
			{ 
				return this._TrendLineBrush;
			}
			set 
			{
				// Skips the conversion and the write to the wrapped object when the != comparison
				// finds the value unchanged. Null is passed through as null instead of being
				// converted.
				if (value != this._TrendLineBrush)
				{
					this._TrendLineBrush = value;
					this.Implementation.TrendLineBrush = this._TrendLineBrush == null ? null : Infragistics.Win.DataVisualization.Brush.ToBrush(this._TrendLineBrush);
				} 
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeTrendLineBrush()
		{
			// Null is the default, so only an explicitly assigned brush is serialized.
			return null != this.TrendLineBrush;
		}

		/// <summary>
		///  Resets TrendLineBrush to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetTrendLineBrush()
		{
			this.TrendLineBrush = null;
		}
		#endregion //TrendLineBrush
        #region ActualTrendLineBrush

		///<summary>
		/// Gets a value indicating the actual brush of the Indicator trend line on the chart.
		/// </summary>
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualTrendLineBrush 
		{ 
			get 
			{ 
				// Reads the brush resolved by the wrapped object, not the local cache, and
				// converts it on every read. It can therefore report a brush even when
				// TrendLineBrush is null.
				return Infragistics.Win.DataVisualization.Brush.FromBrush(this._FinancialIndicatorImplementation.ActualTrendLineBrush);
			}
		}
		#endregion //ActualTrendLineBrush
        #region TrendLineThickness

		/// <summary>
		/// Gets or sets a double value indicating the thickness of trend line. 
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialIndicator_TrendLineThickness_Property")]
		public double TrendLineThickness 
		{ 
			get 
			{ 
				return this._FinancialIndicatorImplementation.TrendLineThickness;
			}
			set 
			{ 
				this._FinancialIndicatorImplementation.TrendLineThickness = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeTrendLineThickness()
		{
			// Exact floating-point comparison is sound here because ResetTrendLineThickness stores
			// the same literal 1.5.
			return this.TrendLineThickness != 1.5;
		}

		/// <summary>
		///  Resets TrendLineThickness to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetTrendLineThickness()
		{
			this.TrendLineThickness = 1.5;
		}
		#endregion //TrendLineThickness
    
		#region TrendLineZIndex

		/// <summary>
		/// Gets or sets the z-index of the trend line.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialIndicator_TrendLineZIndex_Property")]
		public int TrendLineZIndex 
		{ 
			get 
			{ 
				return this._FinancialIndicatorImplementation.TrendLineZIndex;
			}
			set 
			{ 
				this._FinancialIndicatorImplementation.TrendLineZIndex = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeTrendLineZIndex()
		{
			// Must stay equal to the 1001 written by ResetTrendLineZIndex.
			return this.TrendLineZIndex != 1001;
		}

		/// <summary>
		///  Resets TrendLineZIndex to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetTrendLineZIndex()
		{
			this.TrendLineZIndex = 1001;
		}
		#endregion //TrendLineZIndex
		#region GetSeriesValueBoundingBox

		/// <summary>
		/// Gets the bounding box of the series value at the given world coordinates.
		/// </summary>
		public Rectangle GetSeriesValueBoundingBox( Point world)
		{
			// Relies on explicit conversions: the point into the portable type, and the returned
			// rectangle back into this library's type.
			return (Rectangle)this._FinancialIndicatorImplementation.GetSeriesValueBoundingBox((Infragistics.Portable.Point)world);
		}
		#endregion //GetSeriesValueBoundingBox

		#region GetSeriesValue*

		/// <summary>
		/// Gets the indicator value at the given world coordinates.
		/// </summary>
		public double GetSeriesValue( Point world , bool useInterpolation, bool skipUnknowns)
		{
			return _FinancialIndicatorImplementation.GetSeriesValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesValue*
		#region GetPreviousOrExactIndex

		/// <summary>
		/// Gets the integer of the point at, just before, or at the beginning of, the world value.
		/// </summary>

		public int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
		{
			return this._FinancialIndicatorImplementation.GetPreviousOrExactIndex((Infragistics.Portable.Point)world, skipUnknowns);
		}

		#endregion //GetPreviousOrExactIndex
		#region GetNextOrExactIndex

		/// <summary>
		/// Gets the integer of the point at, just after, or at the end of, the world value.
		/// </summary>

		public int GetNextOrExactIndex(Point world, bool skipUnknowns )
		{
			return this._FinancialIndicatorImplementation.GetNextOrExactIndex((Infragistics.Portable.Point)world, skipUnknowns);
		}

		#endregion //GetNextOrExactIndex
		#region ScrollIntoView

		/// <summary>
		/// Scrolls the series to the given data index.
		/// </summary>
		
		public bool ScrollIntoView(object item)
		{
			return this._FinancialIndicatorImplementation.ScrollIntoView(item);
		}

		#endregion //ScrollIntoView

        #endregion //Public Methods and Properties
	}
}
