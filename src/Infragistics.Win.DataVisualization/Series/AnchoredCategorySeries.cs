using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Infragistics.Controls.Charts;
using System.Drawing;


namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A CategorySeries that can have extra data anchored to the key values for seeking and trend drawing. 
    /// </summary>
    /// <remarks>
    /// <p class="body">
    /// <see cref="AnchoredCategorySeries"/> is the basis for indicators that need to compute y values based on source values prior or ahead of origin, like a moving average trend line indicator.
    /// </p>
    /// </remarks>
    public class AnchoredCategorySeries : CategorySeries
    {
        #region Member Variables

        Infragistics.Controls.Charts.AnchoredCategorySeries _AnchoredCategorySeriesImplementation;
        /// <summary>
        /// Holds the brush exactly as the caller set it. The implementation only receives the
        /// converted value, so the getter returns this field and never reads a value back.
        /// </summary>
        Brush _TrendLineBrush;

        #endregion // Member Variables

        #region Implementation
        /// <summary>
        /// The field behind this is assigned only in the constructor, so other internal code always
        /// gets the same object the base constructor received.
        /// </summary>
        internal Infragistics.Controls.Charts.AnchoredCategorySeries Implementation
        {
            get
            {
                return _AnchoredCategorySeriesImplementation;
            }
        }

        /// <summary>
        /// Internal, so instances are built only by subclasses or internal code that supplies the
        /// concrete implementation.
        /// </summary>
        internal AnchoredCategorySeries(Infragistics.Controls.Charts.AnchoredCategorySeries AnchoredCategorySeriesImpl)
            : base(AnchoredCategorySeriesImpl)
        {
            _AnchoredCategorySeriesImplementation = AnchoredCategorySeriesImpl;
        }
        #endregion // Implementation

        #region Methods

        /// <summary>
        /// Resets all properties to their default values.
        /// </summary>
        public void Reset()
        {
            // Resets only the five properties declared in this class. No base-class reset is
            // called.
            ResetValueMemberPath();
            ResetTrendLineType();
            // Goes through the TrendLineBrush setter. If the field is already null, the != check
            // fails and nothing is forwarded to the implementation.
            ResetTrendLineBrush();
            ResetTrendLineThickness();
            ResetTrendLinePeriod();

        }
        #endregion // Methods

        #region Properties
        #region ValueMemberPath

        /// <summary>
        /// Returns or sets a key used to bind the values for series.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("AnchoredCategorySeries_ValueMemberPath_Property")]
        [System.ComponentModel.DefaultValue((string)null)]
        public string ValueMemberPath
        {
            get
            {
                return _AnchoredCategorySeriesImplementation.ValueMemberPath;
            }
            set
            {
                // Forwarded unchanged. This wrapper keeps no copy, so the getter always returns
                // whatever the implementation holds.
                _AnchoredCategorySeriesImplementation.ValueMemberPath = value;
            }
        }

        /// <summary>
        /// Returns whether the value of the ValueMemberPath property differs from its default value.
        /// </summary>
        /// <returns>True if the value needs to be persisted.</returns>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        protected bool ShouldSerializeValueMemberPath()
        {
            // An empty path is treated like null and is not persisted. ResetValueMemberPath
            // assigns null, which matches the DefaultValue attribute.
            return !string.IsNullOrEmpty(ValueMemberPath);
        }

        /// <summary>
        /// Resets the value of the ValueMemberPath property to its default value.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetValueMemberPath()
        {
            ValueMemberPath = null;
        }

        #endregion // ValueMemberPath
        #region TrendLineType

        /// <summary>
        /// Returns or sets an embedded trendline type.
        /// </summary>
        /// <remarks>
        /// <p class="body"> 
        /// To effectively add a trend line to a chart's display, use <see cref="TrendLineIndicator"/>.
        /// <see cref="TrendLineType"/> is an experimental feature capability to embed a trend line into any anchored category series.
        /// </p>
        /// </remarks>
        [LocalizedDescription("AnchoredCategorySeries_TrendLineType_Property")]
        [LocalizedCategory("LC_Behavior")]
        public TrendLineType TrendLineType
        {
            get
            {
                return _AnchoredCategorySeriesImplementation.TrendLineType;
            }
            set
            {
                _AnchoredCategorySeriesImplementation.TrendLineType = value;
            }
        }

        /// <summary>
        /// Returns whether the value of the TrendLineType property differs from its default value.
        /// </summary>
        /// <returns>True if the value needs to be persisted.</returns>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        protected bool ShouldSerializeTrendLineType()
        {
            // None is the default both here and in ResetTrendLineType; change the two together.
            return !(this.TrendLineType == Infragistics.Win.DataVisualization.TrendLineType.None);
        }

        /// <summary>
        /// Resets the value of the TrendLineType property to its default value.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineType()
        {
            this.TrendLineType = Infragistics.Win.DataVisualization.TrendLineType.None;
        }
        #endregion // TrendLineType
        #region TrendLineBrush

        /// <summary>
        /// Returns or sets a brush used to paint the trendlines.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// If this is not set, a default will be determined from the LegendItemBadge property of the series 
        /// that uses the indicator, whose brush it inherits.  If data alone is used, not the series, then a default will be generated.
        /// </p>
        /// </remarks>
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("AnchoredCategorySeries_TrendLineBrush_Property")]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
        [LocalizedCategory("LC_Behavior")]
        public Brush TrendLineBrush
        {
            get { return _TrendLineBrush; }
            set
            {
                // Only a value that compares unequal with != is converted and forwarded. Assigning
                // an equal brush again does nothing.
                if (value != _TrendLineBrush)
                {
                    _TrendLineBrush = value;
                    // A null value is forwarded as null rather than passed to Brush.ToBrush.
                    this.Implementation.TrendLineBrush = _TrendLineBrush == null ? null : Brush.ToBrush(_TrendLineBrush);
                }
            }
        }

        /// <summary>
        /// Returns whether the value of the TrendLineBrush property differs from its default value.
        /// </summary>
        /// <returns>True if the value needs to be persisted.</returns>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        protected bool ShouldSerializeTrendLineBrush()
        {
            return !(TrendLineBrush == null);
        }

        /// <summary>
        /// Resets the value of the TrendLineBrush property to its default value.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineBrush()
        {
            TrendLineBrush = null;
        }
        /// <summary>
        /// Returns the final brush for the trend line.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// If this is not set, a default will be determined from the LegendItemBadge property of the series 
        /// that uses the indicator, whose brush it inherits.  If data alone is used, not the series, then a default will be generated.
        /// </p>
        /// </remarks>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]  
        [Browsable(false)]	
        [TypeConverter(typeof (Infragistics.Win.DataVisualization.Design.BrushConverter))]
        public Brush ActualTrendLineBrush
        {
            get
            {
                // Read from the implementation, not from _TrendLineBrush, so it need not equal
                // TrendLineBrush and can be non-null while TrendLineBrush is null.
                return Brush.FromBrush(_AnchoredCategorySeriesImplementation.ActualTrendLineBrush);
            }
        }

        #endregion // TrendLineBrush
        #region TrendLineThickness

        /// <summary>
        /// Returns or sets a double used to specify the thickness of the tren lines.
        /// </summary>
        [LocalizedDescription("AnchoredCategorySeries_TrendLineThickness_Property")]
        [LocalizedCategory("LC_Behavior")]
        public double TrendLineThickness
        {
            get
            {
                return _AnchoredCategorySeriesImplementation.TrendLineThickness;
            }
            set
            {
                _AnchoredCategorySeriesImplementation.TrendLineThickness = value;
            }
        }

        /// <summary>
        /// Returns whether the value of the TrendLineThickness property differs from its default value.
        /// </summary>
        /// <returns>True if the value needs to be persisted.</returns>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        protected bool ShouldSerializeTrendLineThickness()
        {
            // Exact double comparison. 1.5 is exactly representable, so the value set by
            // ResetTrendLineThickness never counts as changed, but any other value, however close,
            // is persisted.
            return !(TrendLineThickness == 1.5);
        }

        /// <summary>
        /// Resets the value of the TrendLineThickness property to its default value.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineThickness()
        {
            TrendLineThickness = 1.5;
        }
        #endregion // TrendLineThickness
        #region TrendLinePeriod

        /// <summary>
        /// Returns or sets an integer number of data items into the past the indicator depends on looking to perform its price price strategy calculations.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// If not enough data exists to support the computation, the indicator strategy characteristic will display blanks for those points.
        /// </p>
        /// </remarks>
        [LocalizedDescription("AnchoredCategorySeries_TrendLinePeriod_Property")]
        [LocalizedCategory("LC_Behavior")]
        public int TrendLinePeriod
        {
            get
            {
                return _AnchoredCategorySeriesImplementation.TrendLinePeriod;
            }
            set
            {
                _AnchoredCategorySeriesImplementation.TrendLinePeriod = value;
            }
        }

        /// <summary>
        /// Returns whether the value of the TrendLinePeriod property differs from its default value.
        /// </summary>
        /// <returns>True if the value needs to be persisted.</returns>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        protected bool ShouldSerializeTrendLinePeriod()
        {
            // 7 must match the value ResetTrendLinePeriod assigns, or the designer persists the
            // reset value.
            return !(TrendLinePeriod == 7);
        }

        /// <summary>
        /// Resets the value of the TrendLinePeriod property to its default value.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLinePeriod()
        {
            TrendLinePeriod = 7;
        }
        #endregion // TrendLinePeriod
        #endregion // Properties

        #region Methods

        /// <summary>
        /// Transitions the view in to show the specified item if the axis on the series is a CategoryAxis.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This function can be used to transition to an item representing an approaching or receding chart horizon which exceeds the distance of the current viewport. 
        /// However, if the item is visible, this function does nothing. If the item would be visible by only scrolling the steepness of the current axis view-port or zooming, those operations are always fastet than using this function.
        /// This function does not modify the minimum of maximum of the scrollbar. 
        /// In the case that the item does not exist in the data then this function returns true.
        /// This function relies on the MinimumValue property of the associated axis and indexing. 
        /// If the chart does not have an axis, or does not contain the item requested, then scroll out of box
        /// will result.
        /// </p>
        /// <p class="body">
        /// The scrollview into a new location happens over the TransitionDuration. An animation is then triggered to match the ItemsTransitionMode at the
        /// end of the scroll operation.
        /// </p>
        /// </remarks>
        /// <param name="item">The ChartItem to scroll into the view.</param> 
        /// <returns>Returns whether the scrolling was performed.</returns> 
        public bool ScrollIntoView(Object item)
        {
            // The result comes straight from the implementation, and the item, null included, is
            // passed on without any check here.
            return _AnchoredCategorySeriesImplementation.ScrollIntoView(item);
        }



        #endregion // Methods
    }

}
