using System;
using System.Linq;
using System.Windows.Forms;
using Engine = Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>Handles a click on a slice of a doughnut chart.</summary>
    public delegate void DoughnutSliceClickEventHandler(object sender, DoughnutSliceClickEventArgs e);

    /// <summary>Handles a change of the doughnut's hole.</summary>
    public delegate void HoleDimensionsChangedEventHandler(object sender, HoleDimensionsChangedEventArgs e);

    /// <summary>Gives the text of a label.</summary>
    public delegate void FormatLabelHandler(object sender, FormatLabelEventArgs e);

    /// <summary>Gives the content of a slice's tooltip.</summary>
    public delegate void DoughnutChartTooltipContentHandler(object sender, DoughnutChartTooltipContentEventArgs e);

    /// <summary>
    /// The slice that was clicked; its selection and explosion can be changed here.
    /// </summary>
    public class DoughnutSliceClickEventArgs : EventArgs
    {
        private readonly Engine.SliceClickEventArgs args;

        internal DoughnutSliceClickEventArgs(Engine.SliceClickEventArgs args, RingSeriesCollection series)
        {
            this.args = args;
            this.Series = series.FirstOrDefault(s => s.Implementation == args.Series);
        }

        /// <summary>Gets the series of the slice.</summary>
        public RingSeriesBase Series { get; private set; }

        /// <summary>Gets the data item of the slice (the list of items for the others slice).</summary>
        public object Item
        {
            get { return this.args.DataContext; }
        }

        /// <summary>Gets the index of the slice's item.</summary>
        public int Index
        {
            get { return this.args.Index; }
        }

        /// <summary>Gets whether the slice is the others slice.</summary>
        public bool IsOthersSlice
        {
            get { return this.args.IsOthersSlice; }
        }

        /// <summary>Gets or sets whether the slice is selected.</summary>
        public bool IsSelected
        {
            get { return this.args.IsSelected; }
            set { this.args.IsSelected = value; }
        }

        /// <summary>Gets or sets whether the slice is exploded.</summary>
        public bool IsExploded
        {
            get { return this.args.IsExploded; }
            set { this.args.IsExploded = value; }
        }
    }

    /// <summary>
    /// The centre and radius of the doughnut's hole.
    /// </summary>
    public class HoleDimensionsChangedEventArgs : EventArgs
    {
        internal HoleDimensionsChangedEventArgs(Engine.HoleDimensionsChangedEventArgs args)
        {
            this.Center = new Point(args.Center.X, args.Center.Y);
            this.Radius = args.Radius;
        }

        /// <summary>Gets the centre of the hole in the chart.</summary>
        public Point Center { get; private set; }

        /// <summary>Gets the radius of the hole.</summary>
        public double Radius { get; private set; }
    }

    /// <summary>
    /// A label about to be shown; set <see cref="Label"/> to change its text.
    /// </summary>
    public class FormatLabelEventArgs : EventArgs
    {
        internal FormatLabelEventArgs(Engine.PieSliceDataContext context, bool isSliceLabel)
        {
            this.Item = context.Item;
            this.IsOthersSlice = context.IsOthersSlice;
            this.IsSliceLabel = isSliceLabel;
            this.Label = context.ItemLabel != null ? context.ItemLabel.ToString() : null;
        }

        /// <summary>Gets the data item of the slice (the list of items for the others slice).</summary>
        public object Item { get; private set; }

        /// <summary>Gets whether the slice is the others slice.</summary>
        public bool IsOthersSlice { get; private set; }

        /// <summary>Gets whether the label is a slice's label (else a legend item's).</summary>
        public bool IsSliceLabel { get; private set; }

        /// <summary>Gets or sets the text of the label.</summary>
        public string Label { get; set; }
    }

    /// <summary>
    /// The tooltip of a slice about to be shown; set <see cref="Content"/> to show another control.
    /// </summary>
    public class DoughnutChartTooltipContentEventArgs : EventArgs
    {
        internal DoughnutChartTooltipContentEventArgs(object item, RingSeriesBase series, Control content)
        {
            this.Item = item;
            this.Series = series;
            this.Content = content;
        }

        /// <summary>Gets the data item of the slice.</summary>
        public object Item { get; private set; }

        /// <summary>Gets the series of the slice.</summary>
        public RingSeriesBase Series { get; private set; }

        /// <summary>Gets or sets the control shown in the tooltip.</summary>
        public Control Content { get; set; }
    }
}
