using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the series that may mark their items.
    /// </summary>
    internal abstract class MarkerSeries : Series
    {
        public static readonly DependencyProperty MarkerTypeProperty = Register("MarkerType", typeof(MarkerType), MarkerType.None);
        public static readonly DependencyProperty MarkerBrushProperty = Register("MarkerBrush", typeof(Brush), null);
        public static readonly DependencyProperty MarkerOutlineProperty = Register("MarkerOutline", typeof(Brush), null);

        /// <summary>Gets or sets the shape of the markers.</summary>
        public MarkerType MarkerType { get { return (MarkerType)this.GetValue(MarkerTypeProperty); } set { this.SetValue(MarkerTypeProperty, value); } }

        /// <summary>Gets or sets the fill of the markers; null takes the chart's marker palette.</summary>
        public Brush MarkerBrush { get { return (Brush)this.GetValue(MarkerBrushProperty); } set { this.SetValue(MarkerBrushProperty, value); } }

        /// <summary>Gets or sets the outline of the markers; null takes the chart's marker outline palette.</summary>
        public Brush MarkerOutline { get { return (Brush)this.GetValue(MarkerOutlineProperty); } set { this.SetValue(MarkerOutlineProperty, value); } }

        /// <summary>Gets the marker shape in use: Automatic chosen by the series' index.</summary>
        public virtual MarkerType ActualMarkerType
        {
            get { return MarkerGeometry.Resolve(this.MarkerType, this.Index); }
        }

        /// <summary>Gets the fill of the markers in use.</summary>
        public Brush ActualMarkerBrush
        {
            get { return this.MarkerBrush ?? (this.Chart != null ? this.Chart.GetMarkerBrushByIndex(this.Index) : null) ?? this.ActualBrush; }
        }

        /// <summary>Gets the outline of the markers in use.</summary>
        public Brush ActualMarkerOutline
        {
            get { return this.MarkerOutline ?? (this.Chart != null ? this.Chart.GetMarkerOutlineByIndex(this.Index) : null) ?? this.ActualOutline; }
        }

        /// <inheritdoc />
        public override bool HasMarkers
        {
            get { return this.ActualMarkerType != MarkerType.None; }
        }

        /// <inheritdoc />
        public override Brush GetActualMarkerBrush()
        {
            return this.ActualMarkerBrush;
        }

        /// <inheritdoc />
        public override Brush GetActualMarkerOutlineBrush()
        {
            return this.ActualMarkerOutline;
        }

        /// <summary>
        /// Gets the bounds in pixels of an item's marker: the one the series drew, else one of a size
        /// centred on the item's pixel, as it would be drawn; empty for no item or no size.
        /// </summary>
        internal Rect GetMarkerBounds(int index, Point center, double size)
        {
            MarkerVisualData drawn = this.View.Markers.FirstOrDefault(m => m.Index == index);
            if (drawn != null)
            {
                return drawn.Bounds;
            }

            return index < 0 || !(size > 0) || double.IsNaN(center.X) || double.IsNaN(center.Y) ? Rect.Empty : new Rect(center.X - size / 2, center.Y - size / 2, size, size);
        }
    }
}
