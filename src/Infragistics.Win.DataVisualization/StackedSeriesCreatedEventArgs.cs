using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>Handles the creation of a fragment of a stacked series.</summary>
    public delegate void StackedSeriesCreatedEventHandler(object sender, StackedSeriesCreatedEventArgs e);

    /// <summary>
    /// The arguments of the creation of a fragment of a stacked series: its index, and its title
    /// and brushes, which the handler may set.
    /// </summary>
    public class StackedSeriesCreatedEventArgs : EventArgs
    {
        private readonly Infragistics.Controls.Charts.StackedFragmentSeries fragment;

        internal StackedSeriesCreatedEventArgs(Infragistics.Controls.Charts.StackedSeriesCreatedEventArgs args)
        {
            this.fragment = args.Series;
            this.Index = args.Index;
        }

        /// <summary>Gets the index of the fragment in its series.</summary>
        public int Index { get; private set; }

        /// <summary>Gets or sets the title of the fragment.</summary>
        public object Title
        {
            get { return this.fragment.Title; }
            set { this.fragment.Title = value; }
        }

        /// <summary>Gets or sets the fill of the fragment.</summary>
        public Brush Brush
        {
            get { return Brush.FromBrush(this.fragment.Brush); }
            set { this.fragment.Brush = value == null ? null : Brush.ToBrush(value); }
        }

        /// <summary>Gets or sets the outline of the fragment.</summary>
        public Brush Outline
        {
            get { return Brush.FromBrush(this.fragment.Outline); }
            set { this.fragment.Outline = value == null ? null : Brush.ToBrush(value); }
        }
    }
}
