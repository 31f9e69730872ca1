using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The legend templates of the data chart's series.
    /// </summary>
    internal static partial class LegendTemplates
    {
        /// <summary>The item template of a series: its badge and title.</summary>
        internal static readonly DataTemplate SeriesItemTemplate = new DataTemplate() { Render = SeriesLegendItemRender, Measure = DefaultLegendItemMeasure };

        /// <summary>Draws a series' badge and title.</summary>
        public static void SeriesLegendItemRender(DataTemplateRenderInfo info)
        {
            RenderLegendItem(info, SeriesBadgeTemplate);
        }

        /// <summary>Draws a series badge: the series' marker in its brush, or a square without markers.</summary>
        public static void SeriesBadgeTemplate(DataTemplateRenderInfo info)
        {
            RenderingContext context = GetContext(info.Context);
            DataContext item = info.Data as DataContext;
            if (context == null || item == null)
            {
                return;
            }

            MarkerType marker = GetMarkerType(item);
            Point center = new Point(info.XPosition + BadgeSize / 2, info.YPosition + BadgeSize / 2);
            context.RenderPath(new Path()
            {
                Data = marker != MarkerType.None ? MarkerGeometry.Create(marker, center, BadgeSize / 2 - 1) : new RectangleGeometry() { Rect = new Rect(center.X - BadgeSize / 2 + 1, center.Y - BadgeSize / 2 + 1, BadgeSize - 2, BadgeSize - 2) },
                Fill = item.ItemBrush,
                Stroke = item.Outline,
                StrokeThickness = 1
            });
        }

        /// <summary>Gets the marker shape of an item's badge: its fragment's or series' marker; None for other items.</summary>
        internal static MarkerType GetMarkerType(DataContext item)
        {
            StackedFragmentSeries fragment = item.Item as StackedFragmentSeries;
            MarkerSeries series = item.Series as MarkerSeries;
            return fragment != null ? fragment.ActualMarkerType : series != null ? series.ActualMarkerType : MarkerType.None;
        }
    }
}
