using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// One slice of a pie chart or of a doughnut arc: its angles, radii, appearance and state.
    /// </summary>
    internal class Slice : Control
    {
        /// <summary>
        /// Creates a slice.
        /// </summary>
        public Slice()
        {
            this.View = new SliceView(this);
            this.StrokeThickness = 1.0;
            this.Origin = new Point(0, 0);
            this.ExplodedOrigin = new Point(0, 0);
        }

        /// <summary>Gets the view that draws the slice.</summary>
        public SliceView View { get; private set; }

        /// <summary>Gets or sets the chart that owns the slice.</summary>
        public PieChartBase Owner { get; set; }

        /// <summary>Gets or sets the index of the slice's item (the item count for the others slice).</summary>
        public int Index { get; set; }

        /// <summary>Gets or sets whether the slice stands for the items under the others threshold.</summary>
        public bool IsOthersSlice { get; set; }

        /// <summary>Gets or sets the start angle in degrees, clockwise from the positive x axis.</summary>
        public double StartAngle { get; set; }

        /// <summary>Gets or sets the end angle in degrees.</summary>
        public double EndAngle { get; set; }

        /// <summary>Gets or sets the outer radius.</summary>
        public double Radius { get; set; }

        /// <summary>Gets or sets the inner radius (0 for a pie).</summary>
        public double InnerRadius { get; set; }

        /// <summary>Gets or sets the centre of the slice.</summary>
        public Point Origin { get; set; }

        /// <summary>Gets or sets the centre of the slice when it is exploded.</summary>
        public Point ExplodedOrigin { get; set; }

        /// <summary>Gets or sets the fill.</summary>
        public Brush Background { get; set; }

        /// <summary>Gets or sets the outline.</summary>
        public Brush BorderBrush { get; set; }

        /// <summary>Gets or sets the outline thickness.</summary>
        public double StrokeThickness { get; set; }

        /// <summary>Gets or sets the style that overrides fill and outline (selection, others).</summary>
        public Style Style { get; set; }

        /// <summary>Gets or sets the label of the slice.</summary>
        public PieLabel Label { get; set; }

        /// <summary>Gets or sets whether the slice is selected: kept by its chart by index.</summary>
        public bool IsSelected
        {
            get { return this.Owner != null && this.Owner.SelectedSlices.Contains(this.Index); }
            set { if (this.Owner != null && value != this.IsSelected) this.Owner.SetSliceSelected(this, value); }
        }

        /// <summary>Gets or sets whether the slice is exploded: kept by its chart by index.</summary>
        public bool IsExploded
        {
            get { return this.Owner != null && this.Owner.ExplodedSlices.Contains(this.Index); }
            set { if (this.Owner != null && value != this.IsExploded) this.Owner.SetSliceExploded(this, value); }
        }

        /// <summary>Gets the centre the slice is drawn around.</summary>
        internal Point ActualOrigin
        {
            get { return this.IsExploded ? this.ExplodedOrigin : this.Origin; }
        }

        /// <summary>
        /// Returns whether a point lies in the slice as drawn.
        /// </summary>
        public bool ContainsPoint(Point point)
        {
            return this.View.ContainsPoint(point);
        }
    }
}
