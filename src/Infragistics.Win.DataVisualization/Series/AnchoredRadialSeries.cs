using Infragistics.Controls.Charts;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A type of radial series that anchors items of a category series between radial points.
    /// </summary>
    public class AnchoredRadialSeries : RadialBase
    {
        private Infragistics.Controls.Charts.AnchoredRadialSeries _AnchoredRadialSeriesImplementation = null;

        private Brush _TrendLineBrush;

        internal Infragistics.Controls.Charts.AnchoredRadialSeries Implementation
        {
            get { return this._AnchoredRadialSeriesImplementation; }
        }

        internal  AnchoredRadialSeries(Infragistics.Controls.Charts.AnchoredRadialSeries AnchoredRadialSeriesImpl) : base(AnchoredRadialSeriesImpl)
        {
            this._AnchoredRadialSeriesImplementation = AnchoredRadialSeriesImpl;
        }

        /// <summary>
        /// Resets all writable properties of this type back to their default values.
        /// </summary>
        public void Reset()
        {
            this.ResetValueMemberPath();
            this.ResetTrendLineType();
            this.ResetTrendLineBrush();
            this.ResetTrendLineThickness();
            this.ResetTrendLinePeriod();
            this.ResetTrendLineZIndex();
        }

        #region ValueMemberPath
		[LocalizedDescription("AnchoredRadialSeries_ValueMemberPath_Property")]
        [DefaultValue(null)]
		[LocalizedCategory("LC_Behavior")]
        public string ValueMemberPath
        {
            get { return this._AnchoredRadialSeriesImplementation.ValueMemberPath; }
            set { this._AnchoredRadialSeriesImplementation.ValueMemberPath = value; }
        }
        /// <summary>
        /// Serializer for the ValueMemberPath property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeValueMemberPath()
        {
            return (!String.IsNullOrEmpty(this.ValueMemberPath));
        }

        /// <summary>
        /// Resets the ValueMemberPath to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetValueMemberPath()
        {
            this.ValueMemberPath = null;
        }
        #endregion //ValueMemberPath

        #region TrendLineType
		[LocalizedDescription("AnchoredRadialSeries_TrendLineType_Property")]
		[LocalizedCategory("LC_Behavior")]
        public TrendLineType TrendLineType
        {
            get { return this._AnchoredRadialSeriesImplementation.TrendLineType; }
            set { this._AnchoredRadialSeriesImplementation.TrendLineType = value; }
        }
        /// <summary>
        /// Serializer for the TrendLineType property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeTrendLineType()
        {
            return (this.TrendLineType != TrendLineType.None);
        }

        /// <summary>
        /// Resets the TrendLineType to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineType()
        {
            this.TrendLineType = TrendLineType.None;
        }
        #endregion //TrendLineType

        #region TrendLineBrush

        [LocalizedDescription("AnchoredRadialSeries_TrendLineBrush_Property")]
		[System.ComponentModel.TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[LocalizedCategory("LC_Behavior")]
        public Brush TrendLineBrush
        {
            get
            {
                return this._TrendLineBrush;
            }
            set
            {
                if (value != this._TrendLineBrush)
                {
                    this._TrendLineBrush = value;
                    this.Implementation.TrendLineBrush = this._TrendLineBrush == null ? null : Brush.ToBrush(this._TrendLineBrush);
                }
            }
        }

        /// <summary>
        /// Resets the TrendLineBrush to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineBrush()
        {
            this.TrendLineBrush = null;
        }

        /// <summary>
        /// Serializer for the TrendLineBrush property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeTrendLineBrush()
        {
            return this.TrendLineBrush != null;
        }

        /// <summary>
        /// Returns the brush used for TrendLine trendline color.
        /// </summary>
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Brush ActualTrendLineBrush
        {
            get

            {
                return DataVisualization.Brush.FromBrush(this._AnchoredRadialSeriesImplementation.ActualTrendLineBrush);
            }
        }

        #endregion //TrendLineBrush

        #region TrendLineThickness
		[LocalizedDescription("AnchoredRadialSeries_TrendLineThickness_Property")]
		[LocalizedCategory("LC_Behavior")]
        public double TrendLineThickness
        {
            get { return this._AnchoredRadialSeriesImplementation.TrendLineThickness; }
            set { this._AnchoredRadialSeriesImplementation.TrendLineThickness = value; }
        }
        /// <summary>
        /// Serializer for the TrendLineThickness property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeTrendLineThickness()
        {
            return (this.TrendLineThickness != 1.5);
        }

        /// <summary>
        /// Resets the TrendLineThickness to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineThickness()
        {
            this.TrendLineThickness = 1.5;
        }
        #endregion //TrendLineThickness

        #region TrendLinePeriod
		[LocalizedDescription("AnchoredRadialSeries_TrendLinePeriod_Property")]
		[LocalizedCategory("LC_Behavior")]
        public int TrendLinePeriod
        {
            get { return this._AnchoredRadialSeriesImplementation.TrendLinePeriod; }
            set { this._AnchoredRadialSeriesImplementation.TrendLinePeriod = value; }
        }
        /// <summary>
        /// Serializer for the TrendLinePeriod property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeTrendLinePeriod()
        {
            return (this.TrendLinePeriod != 7);
        }

        /// <summary>
        /// Resets the TrendLinePeriod to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLinePeriod()
        {
            this.TrendLinePeriod = 7;
        }
        #endregion //TrendLinePeriod

        #region TrendLineZIndex
		[LocalizedDescription("AnchoredRadialSeries_TrendLineZIndex_Property")]
		[LocalizedCategory("LC_Behavior")]
        public int TrendLineZIndex
        {
            get { return this._AnchoredRadialSeriesImplementation.TrendLineZIndex; }
            set { this._AnchoredRadialSeriesImplementation.TrendLineZIndex = value; }
        }
        /// <summary>
        /// Serializer for the TrendLineZIndex property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeTrendLineZIndex()
        {
            return (this.TrendLineZIndex != 1);
        }

        /// <summary>
        /// Resets the TrendLineZIndex to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTrendLineZIndex()
        {
            this.TrendLineZIndex = 1;
        }
        #endregion //TrendLineZIndex


        /// <summary>
        /// Determines the value of the GetPreviousOrExactIndex.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetPreviousOrExactIndex</returns>
        public int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            return this._AnchoredRadialSeriesImplementation.GetPreviousOrExactIndex(world, skipUnknowns);
        }




        /// <summary>
        /// Determines the value of the GetNextOrExactIndex.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetNextOrExactIndex</returns>
        public int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            return this._AnchoredRadialSeriesImplementation.GetNextOrExactIndex(world, skipUnknowns);
        }




        /// <summary>
        /// Determines the value of the GetSeriesValue.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="useInterpolation">The useInterpolation property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetSeriesValue</returns>
        public double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this._AnchoredRadialSeriesImplementation.GetSeriesValue(world, useInterpolation, skipUnknowns);
        }




        /// <summary>
        /// Determines the value of the GetSeriesValuePosition.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="useInterpolation">The useInterpolation property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetSeriesValuePosition</returns>
        public Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this._AnchoredRadialSeriesImplementation.GetSeriesValuePosition(world, useInterpolation, skipUnknowns);
        }




        /// <summary>
        /// Determines the value of the GetOffsetValue.
        /// </summary>
        /// <returns>The value of the GetOffsetValue</returns>
        public double GetOffsetValue()
        {
            return this._AnchoredRadialSeriesImplementation.GetOffsetValue();
        }




        /// <summary>
        /// Determines the value of the GetCategoryWidth.
        /// </summary>
        /// <returns>The value of the GetCategoryWidth</returns>
        public double GetCategoryWidth()
        {
            return this._AnchoredRadialSeriesImplementation.GetCategoryWidth();
        }




        /// <summary>
        /// Determines the value of the ScrollIntoView.
        /// </summary>
        /// <param name="item">The item property.</param>
        /// <returns>The value of the ScrollIntoView</returns>
        public bool ScrollIntoView(Object item)
        {
            return this._AnchoredRadialSeriesImplementation.ScrollIntoView(item);
        }
    }
}
