using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The kinds of mouse events over a legend item.
    /// </summary>
    internal enum LegendItemMouseAction
    {
        /// <summary>The mouse entered the item.</summary>
        Enter,

        /// <summary>The mouse left the item.</summary>
        Leave,

        /// <summary>The mouse moved over the item.</summary>
        Move,

        /// <summary>The left button was pressed over the item.</summary>
        LeftButtonDown,

        /// <summary>The left button was released over the item.</summary>
        LeftButtonUp
    }

    /// <summary>
    /// A legend with an item for each series of a chart (a stacked series' fragments each), in the chart's order,
    /// and for each slice of a pie chart or of a doughnut ring: a badge in the item's brush and its text, in a column.
    /// </summary>
    internal class ItemLegend : LegendBase
    {
        private List<ContentControl> items = new List<ContentControl>();
        private CustomRenderingContainer measurer;

        /// <summary>
        /// Creates an empty legend.
        /// </summary>
        public ItemLegend()
            : base(true)
        {
        }

        /// <summary>
        /// Shows the items of the series and pie charts again, when they changed.
        /// </summary>
        internal override void OnSeriesChanged()
        {
            if (!this.View.IsReady)
            {
                return;
            }

            List<ContentControl> wanted = new List<ContentControl>();
            foreach (Control owner in this.OrderedOwners())
            {
                PieChartBase pie = owner as PieChartBase;
                if (pie != null)
                {
                    wanted.AddRange(pie.GetLegendContexts().Select(c => new ContentControl() { Content = c, ContentTemplate = pie.LegendItemTemplate }));
                }
                else
                {
                    wanted.AddRange(GetContexts((Series)owner).Select(c => new ContentControl() { Content = c, ContentTemplate = LegendTemplates.SeriesItemTemplate }));
                }
            }

            if (wanted.Count == this.items.Count && wanted.Zip(this.items, (a, b) => a.ContentTemplate == b.ContentTemplate && Same((DataContext)a.Content, (DataContext)b.Content)).All(same => same))
            {
                return;
            }

            foreach (ContentControl item in this.items)
            {
                this.View.ViewManager.RemoveItemVisual(item);
            }

            this.items = wanted;
            for (int i = 0; i < wanted.Count; i++)
            {
                this.View.ViewManager.AddItemVisual(wanted[i], i);
            }
        }

        /// <summary>
        /// Exports the items in order: text, badge appearance and marker, and place in the column.
        /// </summary>
        public override LegendVisualData ExportVisualData()
        {
            LegendVisualData data = new LegendVisualData();
            foreach (ContentControl item in this.items)
            {
                DataContext context = (DataContext)item.Content;
                DataTemplateMeasureInfo measure = new DataTemplateMeasureInfo() { Context = this.Measurer, Data = context, Width = double.NaN, Height = double.NaN };
                if (item.ContentTemplate != null && item.ContentTemplate.Measure != null)
                {
                    item.ContentTemplate.Measure(measure);
                }

                double width = double.IsNaN(measure.Width) ? 0 : Math.Ceiling(measure.Width), height = double.IsNaN(measure.Height) ? 0 : Math.Ceiling(measure.Height);
                data.Items.Add(new LegendItemVisualData()
                {
                    Text = LegendTemplates.GetLabel(context),
                    Appearance = PrimitiveAppearanceData.FromShape(new Path() { Fill = context.ItemBrush, Stroke = context.Outline, StrokeThickness = context.Thickness }),
                    MarkerType = LegendTemplates.GetMarkerType(context).ToString(),
                    Bounds = new Rect(0, data.Height, width, height)
                });
                data.Width = Math.Max(data.Width, width);
                data.Height += height;
            }

            return data;
        }

        /// <summary>
        /// Raises the legend item mouse event of an action over the item of a data context, reporting the item's series and data.
        /// </summary>
        internal void OnItemMouse(DataContext context, LegendItemMouseAction action, Point position)
        {
            ContentControl item = this.items.FirstOrDefault(i => i.Content == context);
            if (item == null)
            {
                return;
            }

            Series series = context.Series as Series;
            SeriesViewer chart = series != null ? series.SeriesViewer : null;
            switch (action)
            {
                case LegendItemMouseAction.Enter:
                    this.RaiseLegendItemMouseEnter(new ChartLegendMouseEventArgs(context.Item, series, chart, position, item));
                    break;
                case LegendItemMouseAction.Leave:
                    this.RaiseLegendItemMouseLeave(new ChartLegendMouseEventArgs(context.Item, series, chart, position, item));
                    break;
                case LegendItemMouseAction.Move:
                    this.RaiseLegendItemMouseMove(new ChartLegendMouseEventArgs(context.Item, series, chart, position, item));
                    break;
                case LegendItemMouseAction.LeftButtonDown:
                    this.RaiseLegendItemMouseLeftButtonDown(new DataChartLegendMouseButtonEventArgs(context.Item, series, chart, position, item));
                    break;
                default:
                    this.RaiseLegendItemMouseLeftButtonUp(new DataChartLegendMouseButtonEventArgs(context.Item, series, chart, position, item));
                    break;
            }
        }

        /// <summary>Gets a surface that measures texts as the items do.</summary>
        private CustomRenderingContainer Measurer
        {
            get { return this.measurer ?? (this.measurer = this.View.ViewManager.CreateCustomRenderingContainer()); }
        }

        /// <summary>
        /// Gets the owners in order: by the order their chart first joined, the series of a chart by their place in it.
        /// </summary>
        private IEnumerable<Control> OrderedOwners()
        {
            Func<Control, object> group = o => o is Series && ((Series)o).SeriesViewer != null ? ((Series)o).SeriesViewer : (object)o;
            List<object> groups = this.Owners.Select(group).Distinct().ToList();
            return this.Owners.OrderBy(o => groups.IndexOf(group(o))).ThenBy(o => o is Series ? ((Series)o).Index : 0).ToList();
        }

        /// <summary>
        /// Gets the items of a series: one for the series, or one for each shown fragment of a stacked series (reversed as it asks).
        /// </summary>
        private static IEnumerable<DataContext> GetContexts(Series series)
        {
            if (!series.IsUsableInLegend || series.LegendItemVisibility != Visibility.Visible)
            {
                return Enumerable.Empty<DataContext>();
            }

            StackedSeriesBase stacked = series as StackedSeriesBase;
            if (stacked == null)
            {
                return new[] { new DataContext() { Series = series, ItemLabel = series.Title, ItemBrush = series.ActualBrush, Outline = series.ActualOutline, Thickness = series.Thickness } };
            }

            IEnumerable<DataContext> fragments = stacked.ActualSeries.Where(f => f.ActualLegendItemVisibility == Visibility.Visible)
                .Select(f => new DataContext() { Series = series, Item = f, ItemLabel = f.Title, ItemBrush = f.ActualBrush, Outline = f.ActualOutline, Thickness = f.ActualThickness });
            return stacked.ReverseLegendOrder ? fragments.Reverse() : fragments;
        }

        private static bool Same(DataContext a, DataContext b)
        {
            return a.Series == b.Series && object.Equals(a.Item, b.Item) && LegendTemplates.GetLabel(a) == LegendTemplates.GetLabel(b) && a.Thickness == b.Thickness
                && ColorOf(a.ItemBrush) == ColorOf(b.ItemBrush) && ColorOf(a.Outline) == ColorOf(b.Outline) && LegendTemplates.GetMarkerType(a) == LegendTemplates.GetMarkerType(b);
        }

        private static string ColorOf(Brush brush)
        {
            return brush != null ? brush.Color.ToString() : null;
        }
    }
}
