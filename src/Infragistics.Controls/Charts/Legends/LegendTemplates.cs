using System;
using System.Globalization;
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The render and measure functions of legend items and badges. Each draws into the
    /// info's context (a <see cref="RenderingContext"/> or a <see cref="CustomRenderingContainer"/>)
    /// from the info's data (a <see cref="DataContext"/>). Partial: the templates of other charts join it.
    /// </summary>
    internal static partial class LegendTemplates
    {
        /// <summary>The side of a badge in pixels.</summary>
        internal const double BadgeSize = 14;

        /// <summary>The gap between a badge and its text.</summary>
        internal const double BadgeGap = 4;

        /// <summary>Draws a pie slice's badge and label.</summary>
        public static void PieLegendItemRender(DataTemplateRenderInfo info)
        {
            RenderLegendItem(info, PieBadgeTemplate);
        }

        /// <summary>Draws a doughnut slice's badge and label.</summary>
        public static void DoughnutLegendItemRender(DataTemplateRenderInfo info)
        {
            RenderLegendItem(info, DoughnutBadgeTemplate);
        }

        /// <summary>Draws a pie badge: three quarters of a disc in the item's colours.</summary>
        public static void PieBadgeTemplate(DataTemplateRenderInfo info)
        {
            RenderSectorBadge(info, 0, -90, 180);
        }

        /// <summary>Draws a doughnut badge: a ring in the item's colours.</summary>
        public static void DoughnutBadgeTemplate(DataTemplateRenderInfo info)
        {
            RenderSectorBadge(info, 0.5, 0, 360);
        }

        /// <summary>Measures a badge followed by the item's label.</summary>
        public static void DefaultLegendItemMeasure(DataTemplateMeasureInfo info)
        {
            RenderingContext context = GetContext(info.Context);
            string text = GetLabel(info.Data);
            info.Width = BadgeSize + BadgeGap + (context != null ? context.MeasureTextWidth(text) : 0);
            info.Height = Math.Max(BadgeSize, FontUtil.GetCurrentFontHeight(null));
        }

        /// <summary>Measures a badge.</summary>
        public static void LegendItemBadgeMeasure(DataTemplateMeasureInfo info)
        {
            info.Width = BadgeSize;
            info.Height = BadgeSize;
        }

        /// <summary>Gets the rendering context of a template's context, if it has one.</summary>
        internal static RenderingContext GetContext(object context)
        {
            CustomRenderingContainer container = context as CustomRenderingContainer;
            return container != null ? container.GetRenderingContext() : context as RenderingContext;
        }

        /// <summary>Gets the label text of a legend item's data.</summary>
        internal static string GetLabel(object data)
        {
            DataContext item = data as DataContext;
            return item != null && item.ItemLabel != null ? Convert.ToString(item.ItemLabel, CultureInfo.CurrentCulture) : string.Empty;
        }

        /// <summary>Sizes a drawing surface to the measured item and clears it, draws a badge with a template, then the label after it.</summary>
        internal static void RenderLegendItem(DataTemplateRenderInfo info, DataTemplateRenderHandler badge)
        {
            CustomRenderingContainer container = info.Context as CustomRenderingContainer;
            if (container != null && !double.IsNaN(info.AvailableWidth) && !double.IsNaN(info.AvailableHeight))
            {
                container.SetSize((int)Math.Ceiling(info.AvailableWidth), (int)Math.Ceiling(info.AvailableHeight));
                container.GetRenderingContext().Clear();
            }

            badge(info);
            RenderingContext context = GetContext(info.Context);
            if (context != null)
            {
                double top = info.YPosition + (double.IsNaN(info.AvailableHeight) ? 0 : Math.Max(0, (info.AvailableHeight - FontUtil.GetCurrentFontHeight(null)) / 2));
                context.RenderTextBlock(new TextBlock() { Text = GetLabel(info.Data), CanvasLeft = info.XPosition + BadgeSize + BadgeGap, CanvasTop = top });
            }
        }

        private static void RenderSectorBadge(DataTemplateRenderInfo info, double hole, double startAngle, double endAngle)
        {
            RenderingContext context = GetContext(info.Context);
            DataContext item = info.Data as DataContext;
            if (context == null || item == null)
            {
                return;
            }

            double radius = BadgeSize / 2 - 1;
            Point center = new Point(info.XPosition + BadgeSize / 2, info.YPosition + BadgeSize / 2);
            context.RenderPath(new Path()
            {
                Data = SliceView.CreateGeometry(center, radius * hole, radius, startAngle, endAngle),
                Fill = item.ItemBrush,
                Stroke = item.Outline,
                StrokeThickness = 1
            });
        }
    }
}
