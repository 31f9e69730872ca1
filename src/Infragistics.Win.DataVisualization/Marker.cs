namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The marker of a series item, as an AssigningCategoryMarkerStyle handler sees it: setting its
    /// brushes restyles the marker.
    /// </summary>
    public class Marker
    {
        private readonly Infragistics.Controls.Charts.Marker marker;

        internal Marker(Infragistics.Controls.Charts.Marker marker)
        {
            this.marker = marker;
        }

        /// <summary>Gets or sets the fill of the marker.</summary>
        public Brush Brush
        {
            get { return Brush.FromBrush(this.marker.Brush); }
            set { this.marker.Brush = value == null ? null : Brush.ToBrush(value); }
        }

        /// <summary>Gets or sets the outline of the marker.</summary>
        public Brush Outline
        {
            get { return Brush.FromBrush(this.marker.Outline); }
            set { this.marker.Outline = value == null ? null : Brush.ToBrush(value); }
        }
    }
}
