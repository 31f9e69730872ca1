using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the series that read prices (open, high, low, close) and volumes of items standing
    /// in the slots of a category X axis, measured on a numeric Y axis.
    /// </summary>
    internal abstract class FinancialSeries : CategorySeries
    {
        public static readonly DependencyProperty OpenMemberPathProperty = Register("OpenMemberPath", typeof(string), null);
        public static readonly DependencyProperty HighMemberPathProperty = Register("HighMemberPath", typeof(string), null);
        public static readonly DependencyProperty LowMemberPathProperty = Register("LowMemberPath", typeof(string), null);
        public static readonly DependencyProperty CloseMemberPathProperty = Register("CloseMemberPath", typeof(string), null);
        public static readonly DependencyProperty VolumeMemberPathProperty = Register("VolumeMemberPath", typeof(string), null);
        public static readonly DependencyProperty NegativeBrushProperty = Register("NegativeBrush", typeof(Brush), null);
        public static readonly DependencyProperty XAxisProperty = Register("XAxis", typeof(CategoryAxisBase), null);
        public static readonly DependencyProperty YAxisProperty = Register("YAxis", typeof(NumericYAxis), null);

        private double[] lookUpColumn;

        /// <summary>Gets or sets the member path of the open prices.</summary>
        public string OpenMemberPath { get { return (string)this.GetValue(OpenMemberPathProperty); } set { this.SetValue(OpenMemberPathProperty, value); } }

        /// <summary>Gets or sets the member path of the high prices.</summary>
        public string HighMemberPath { get { return (string)this.GetValue(HighMemberPathProperty); } set { this.SetValue(HighMemberPathProperty, value); } }

        /// <summary>Gets or sets the member path of the low prices.</summary>
        public string LowMemberPath { get { return (string)this.GetValue(LowMemberPathProperty); } set { this.SetValue(LowMemberPathProperty, value); } }

        /// <summary>Gets or sets the member path of the close prices.</summary>
        public string CloseMemberPath { get { return (string)this.GetValue(CloseMemberPathProperty); } set { this.SetValue(CloseMemberPathProperty, value); } }

        /// <summary>Gets or sets the member path of the volumes.</summary>
        public string VolumeMemberPath { get { return (string)this.GetValue(VolumeMemberPathProperty); } set { this.SetValue(VolumeMemberPathProperty, value); } }

        /// <summary>Gets or sets the brush of what is drawn below zero; null uses the series' brush.</summary>
        public Brush NegativeBrush { get { return (Brush)this.GetValue(NegativeBrushProperty); } set { this.SetValue(NegativeBrushProperty, value); } }

        /// <summary>Gets or sets the category axis.</summary>
        public CategoryAxisBase XAxis { get { return (CategoryAxisBase)this.GetValue(XAxisProperty); } set { this.SetValue(XAxisProperty, value); } }

        /// <summary>Gets or sets the value axis.</summary>
        public NumericYAxis YAxis { get { return (NumericYAxis)this.GetValue(YAxisProperty); } set { this.SetValue(YAxisProperty, value); } }

        /// <summary>Gets the brush of what is drawn below zero in use.</summary>
        public Brush ActualNegativeBrush
        {
            get { return this.NegativeBrush ?? this.ActualBrush; }
        }

        /// <inheritdoc />
        public override bool IsFinancial { get { return true; } }

        /// <inheritdoc />
        public override bool IsCategory { get { return false; } }

        internal override CategoryAxisBase CategoryAxis
        {
            get { return this.XAxis; }
        }

        internal override NumericAxisBase ValueAxis
        {
            get { return this.YAxis; }
        }

        /// <summary>Gets the open prices.</summary>
        internal double[] Open { get { return this.Data.GetValues(this.OpenMemberPath); } }

        /// <summary>Gets the high prices.</summary>
        internal double[] High { get { return this.Data.GetValues(this.HighMemberPath); } }

        /// <summary>Gets the low prices.</summary>
        internal double[] Low { get { return this.Data.GetValues(this.LowMemberPath); } }

        /// <summary>Gets the close prices.</summary>
        internal double[] Close { get { return this.Data.GetValues(this.CloseMemberPath); } }

        /// <summary>Gets the volumes.</summary>
        internal double[] Volume { get { return this.Data.GetValues(this.VolumeMemberPath); } }

        /// <summary>
        /// Gets the values the series plots and its look-ups read.
        /// </summary>
        internal abstract double[] ItemValues { get; }

        /// <inheritdoc />
        internal override double GetItemValue(int index)
        {
            double[] values = this.lookUpColumn ?? this.ItemValues;
            return index >= 0 && index < values.Length ? values[index] : double.NaN;
        }

        /// <summary>
        /// Runs a category look-up over one column of values instead of the plotted values.
        /// </summary>
        private T LookUp<T>(double[] column, Func<T> lookUp)
        {
            this.lookUpColumn = column;
            try
            {
                return lookUp();
            }
            finally
            {
                this.lookUpColumn = null;
            }
        }

        /// <summary>Gets the open price at a world point.</summary>
        public double GetSeriesOpenValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.LookUp(this.Open, () => base.GetSeriesValue(world, useInterpolation, skipUnknowns));
        }

        /// <inheritdoc />
        public override double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.LookUp(this.High, () => base.GetSeriesValue(world, useInterpolation, skipUnknowns));
        }

        /// <inheritdoc />
        public override double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.LookUp(this.Low, () => base.GetSeriesValue(world, useInterpolation, skipUnknowns));
        }

        /// <summary>Gets the close price at a world point.</summary>
        public double GetSeriesCloseValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.LookUp(this.Close, () => base.GetSeriesValue(world, useInterpolation, skipUnknowns));
        }

        /// <summary>Gets the volume at a world point.</summary>
        public double GetSeriesVolumeValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.LookUp(this.Volume, () => base.GetSeriesValue(world, useInterpolation, skipUnknowns));
        }

        /// <summary>Gets the pixel of the open price at a world point.</summary>
        public Point GetSeriesOpenValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.LookUp(this.Open, () => base.GetSeriesValuePosition(world, useInterpolation, skipUnknowns));
        }

        /// <inheritdoc />
        public override Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.LookUp(this.High, () => base.GetSeriesValuePosition(world, useInterpolation, skipUnknowns));
        }

        /// <inheritdoc />
        public override Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.LookUp(this.Low, () => base.GetSeriesValuePosition(world, useInterpolation, skipUnknowns));
        }

        /// <summary>Gets the pixel of the close price at a world point.</summary>
        public Point GetSeriesCloseValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.LookUp(this.Close, () => base.GetSeriesValuePosition(world, useInterpolation, skipUnknowns));
        }

        /// <summary>Gets the pixel of the volume, read on the value axis, at a world point.</summary>
        public Point GetSeriesVolumeValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.LookUp(this.Volume, () => base.GetSeriesValuePosition(world, useInterpolation, skipUnknowns));
        }

        /// <summary>
        /// Gets the pixel of zero on the value axis, clamped to the plot area.
        /// </summary>
        internal double GetZeroPixel()
        {
            ScalerParams p = this.ValueAxis.GetScalerParams();
            double pixel = this.ValueAxis.GetScaledValue(0, p);
            return double.IsNaN(pixel) ? p.ViewportRect.Bottom : Math.Max(p.ViewportRect.Top, Math.Min(p.ViewportRect.Bottom, pixel));
        }

        /// <summary>
        /// Lets the AssigningCategoryStyle handler restyle a shape drawn for the items from one index to another.
        /// </summary>
        internal void AssignCategoryStyle(RenderingContext context, Shape shape, int startIndex, int endIndex)
        {
            if (!this.HasAssigningCategoryStyle || startIndex < 0 || startIndex >= this.ItemCount)
            {
                return;
            }

            AssigningCategoryStyleEventArgs args = new AssigningCategoryStyleEventArgs
            {
                Item = this.Data[startIndex],
                StartIndex = startIndex,
                EndIndex = endIndex,
                SlotBrush = shape.Fill ?? shape.Stroke,
                SlotStyle = new Style()
            };
            this.RaiseAssigningCategoryStyle(args);
            if (shape.Fill == null && args.SlotStyle.Fill != null)
            {
                // Lines and columns are strokes: the slot's fill colours them.
                args.SlotStyle.Stroke = args.SlotStyle.Stroke ?? args.SlotStyle.Fill;
                args.SlotStyle.Fill = null;
            }

            context.ApplyStyle(shape, args.SlotStyle);
        }
    }
}
