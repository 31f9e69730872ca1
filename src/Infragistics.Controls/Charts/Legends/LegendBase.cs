using System;
using System.Collections.Generic;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components.UI;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the legends: knows the series and pie charts that show in it, in the order they joined.
    /// </summary>
    internal abstract class LegendBase : ChartObject
    {
        private readonly List<Control> owners = new List<Control>();

        /// <summary>
        /// Creates the legend and its view; a discrete legend makes one content for each of its items.
        /// </summary>
        protected LegendBase(bool isDiscrete)
        {
            this.View = new LegendBaseView(this, isDiscrete);
        }

        /// <summary>Occurs when the mouse enters a legend item.</summary>
        public event DataChartLegendMouseEventHandler LegendItemMouseEnter;

        /// <summary>Occurs when the mouse leaves a legend item.</summary>
        public event DataChartLegendMouseEventHandler LegendItemMouseLeave;

        /// <summary>Occurs when the mouse moves over a legend item.</summary>
        public event DataChartLegendMouseEventHandler LegendItemMouseMove;

        /// <summary>Occurs when the left button is pressed over a legend item.</summary>
        public event DataChartLegendMouseButtonEventHandler LegendItemMouseLeftButtonDown;

        /// <summary>Occurs when the left button is released over a legend item.</summary>
        public event DataChartLegendMouseButtonEventHandler LegendItemMouseLeftButtonUp;

        /// <summary>Gets the view of the legend.</summary>
        public LegendBaseView View { get; private set; }

        /// <summary>Raises LegendItemMouseEnter.</summary>
        internal void RaiseLegendItemMouseEnter(ChartLegendMouseEventArgs args)
        {
            if (this.LegendItemMouseEnter != null)
            {
                this.LegendItemMouseEnter(this, args);
            }
        }

        /// <summary>Raises LegendItemMouseLeave.</summary>
        internal void RaiseLegendItemMouseLeave(ChartLegendMouseEventArgs args)
        {
            if (this.LegendItemMouseLeave != null)
            {
                this.LegendItemMouseLeave(this, args);
            }
        }

        /// <summary>Raises LegendItemMouseMove.</summary>
        internal void RaiseLegendItemMouseMove(ChartLegendMouseEventArgs args)
        {
            if (this.LegendItemMouseMove != null)
            {
                this.LegendItemMouseMove(this, args);
            }
        }

        /// <summary>Raises LegendItemMouseLeftButtonDown.</summary>
        internal void RaiseLegendItemMouseLeftButtonDown(DataChartLegendMouseButtonEventArgs args)
        {
            if (this.LegendItemMouseLeftButtonDown != null)
            {
                this.LegendItemMouseLeftButtonDown(this, args);
            }
        }

        /// <summary>Raises LegendItemMouseLeftButtonUp.</summary>
        internal void RaiseLegendItemMouseLeftButtonUp(DataChartLegendMouseButtonEventArgs args)
        {
            if (this.LegendItemMouseLeftButtonUp != null)
            {
                this.LegendItemMouseLeftButtonUp(this, args);
            }
        }

        /// <summary>
        /// Exports the items the legend shows.
        /// </summary>
        public abstract LegendVisualData ExportVisualData();

        /// <summary>
        /// Provides the container the legend is sized by (null for none); the view makes its item host.
        /// </summary>
        public void ProvideContainer(object container)
        {
            this.View.ProvideContainer(container);
            this.OnSeriesChanged();
        }

        /// <summary>Gets the series and pie charts that show in the legend, in the order they joined.</summary>
        internal IList<Control> Owners
        {
            get { return this.owners; }
        }

        /// <summary>Adds a series to the legend.</summary>
        internal void AddSeries(Series item)
        {
            this.AddOwner(item);
        }

        /// <summary>Removes a series from the legend.</summary>
        internal void RemoveSeries(Series item)
        {
            this.RemoveOwner(item);
        }

        /// <summary>Adds a series or a pie chart to the legend.</summary>
        internal void AddOwner(Control item)
        {
            if (!this.owners.Contains(item))
            {
                this.owners.Add(item);
                this.OnSeriesChanged();
            }
        }

        /// <summary>Removes a series or a pie chart from the legend.</summary>
        internal void RemoveOwner(Control item)
        {
            if (this.owners.Remove(item))
            {
                this.OnSeriesChanged();
            }
        }

        /// <summary>
        /// Reacts to series joining or leaving the legend, or to one of them changing: the legend shows them again.
        /// </summary>
        internal abstract void OnSeriesChanged();

        /// <summary>
        /// Gets the legend that shows the owner of an item's data (a series, pie chart or ring series); null for none.
        /// </summary>
        internal static LegendBase Of(DataContext context)
        {
            Control owner = context != null ? context.Series : null;
            return owner is Series ? ((Series)owner).ActualLegend : owner is PieChartBase ? ((PieChartBase)owner).Legend
                : owner is RingSeriesBase ? ((RingSeriesBase)owner).Legend : null;
        }

        /// <summary>
        /// Makes the content of a legend item by the owner's factory (a plain item content without one) and shows the item in it.
        /// </summary>
        internal static CustomContent CreateItemContent(Func<CustomContent> create, DataContext context)
        {
            CustomContent content = create != null ? create() : new LegendItemContent();
            content.UpdateContent(context, new CustomContentUpdateInfo());
            return content;
        }
    }
}
