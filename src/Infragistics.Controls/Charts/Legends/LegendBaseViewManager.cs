/*
 * Builds and maintains a chart legend's visuals inside a composite container. OnContainerProvided
 * creates that container through the CreateLegendContainer delegate and subscribes to host size
 * changes. It must run before AddItemVisual, RemoveItemVisual or GetScaleContext, all of which use
 * Container. AddItemVisual turns each legend item into a CustomContent, runs the item's template,
 * records it in Items keyed by the item and inserts it at the requested index; RemoveItemVisual
 * undoes both steps. GetScaleContext adds a rendering container whose size follows the host, and
 * RenderGradientShape draws gradient-filled polygons into such a context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
	internal class LegendBaseViewManager
	{
        /// <summary>
        /// Owning view: its IsDiscrete flag picks how row content is obtained, and it is told about
        /// every host resize.
        /// </summary>
        [Weak]
		private LegendBaseView _owner;

		#region Constructor

		/// <summary>
		/// Installs the default factory used by GetScaleContext; assigning the property later
		/// replaces it.
		/// </summary>
		private void OnCreateViewManager()
		{
			this.CreateCustomRenderingContainer = delegate()
			{
				return new RenderingContainer();
			};
		}

		#endregion //Constructor

		public LegendBaseViewManager(LegendBaseView owner)
		{
			this._owner = owner;
            this.Items = new Dictionary <object, CustomContent>();
			OnCreateViewManager();
		}

		/// <summary>
		/// Called when the container is provided.
		/// </summary>
		public void OnContainerProvided(object container)
		{
			// CreateLegendContainer is invoked here, so it must be assigned before this call; each
			// call replaces the previous composite.
			Container = this.CreateLegendContainer();
			// A container that is not a ComponentContainer leaves this null, so no resize handler
			// is attached and GetScaleContainerSize returns 0 by 0.
			this.ComponentContainer = container as ComponentContainer;

            if (this.ComponentContainer != null)
            {
                this.ComponentContainer.SizeChanged += this.HandleSizeChanged;
            }
		}

        private void HandleSizeChanged(double width, double height)
        {
            // Fractions are truncated by the int casts, e.g. 120.7 by 80.4 becomes 120 by 80; the
            // render container is resized before the owner is notified.
            if (this._renderContainer != null)
            {
                this._renderContainer.SetSize((int)width, (int)height);
            }

            this._owner.OnSizeChanged();
        }

        /// <summary>
        /// Returns the Component Container.
        /// </summary>
        protected ComponentContainer ComponentContainer
        {
            get;
            set;
        }

        /// <summary>
        /// Returns/sets the CreateCustomRenderingContainer.
        /// </summary>
		public CreateCustomRenderingContainerHandler CreateCustomRenderingContainer
		{
			get;
			set;
		}

        /// <summary>
        /// Returns/Sets the CreateLegendContainer.
        /// </summary>
		public CreateCompositeContentHandler CreateLegendContainer
		{
			get;
			set;
		}

        /// <summary>
        /// Returns/Sets the CompositeCustomContent for the container.
        /// </summary>
        protected CompositeCustomContent Container
        {
            get;
            set;
        }

        /// <summary>
        /// Returns a CustomContent for the specific series.
        /// </summary>
        protected virtual CustomContent GetRow(Series s, DataContext context)
        {
            // Discrete legends ask the series for content per data context; otherwise one content
            // is created lazily and cached on the series, so every item of that series returns the
            // same object.
            if (this._owner.IsDiscrete)
            {
                return s.GetDiscreteLegendItem(context);
            }
            else
            {
                if (s.CurrentLegendItemContent == null)
                {
                    s.CurrentLegendItemContent = s.CreateLegendItemContent();
                }
                return s.CurrentLegendItemContent;
            }
        }

        /// <summary>
        /// Returns a CustomContent for the specific Pie Chart series.
        /// </summary>
        protected virtual CustomContent GetPieRow(PieChartBase s, DataContext context)
        {
            // Same discrete-or-cached rule as GetRow, for pie series.
            if (this._owner.IsDiscrete)
            {
                return s.GetDiscreteLegendItem(context);
            }
            else
            {
                if (s.CurrentLegendItemContent == null)
                {
                    s.CurrentLegendItemContent = s.CreateLegendItemContent();
                }
                return s.CurrentLegendItemContent;
            }
        }

        /// <summary>
        /// Returns a CustomContent for the specific Doughnut Chart series.
        /// </summary>
        protected virtual CustomContent GetDoughnutRow(RingSeriesBase s, DataContext context)
        {
            // Same discrete-or-cached rule as GetRow, for ring series.
            if (this._owner.IsDiscrete)
            {
                return s.GetDiscreteLegendItem(context);
            }
            else
            {
                if (s.CurrentLegendItemContent == null)
                {
                    s.CurrentLegendItemContent = s.CreateLegendItemContent();
                }
                return s.CurrentLegendItemContent;
            }
        }

        /// <summary>
        /// Returns the visual.
        /// </summary>
        protected CustomContent GetVisual(object item, CompositeCustomContent container)
        {
            // Items that are not ContentControl produce null.
            ContentControl cc = item as ContentControl;
            CustomContent currentrow = null;
            if (cc != null)
            {
                DataContext dc = cc.Content as DataContext;

                // Types are tested in order Series, PieChartBase, RingSeriesBase; if none matches,
                // currentrow stays null but the template pass below still runs with a null
                // context.
                Control s = dc != null ? dc.Series : null;
                if (s is Series)
                {
                    Series series = (Series)s;
                    currentrow = this.GetRow(series, dc);
                }
                else if (s is PieChartBase)
                {
                    PieChartBase series = (PieChartBase)s;
                    currentrow = this.GetPieRow(series, dc);
                }
                else if (s is RingSeriesBase)
                {
                    RingSeriesBase series = (RingSeriesBase)s;
                    currentrow = this.GetDoughnutRow(series, dc);
                }

                // The template pass needs both a data context and a template.
                if (dc != null && cc.ContentTemplate != null)
                {
                    DataTemplatePassInfo pass = new DataTemplatePassInfo();
                    pass.Context = currentrow;
                    pass.PassID = "LegendItem";
                    DataTemplateMeasureInfo measureinfo = new DataTemplateMeasureInfo();
                    measureinfo.PassInfo = pass;
                    // NaN marks the size as unmeasured; if Measure is absent or leaves these
                    // values, Render receives NaN as the available size.
                    measureinfo.Width = double.NaN;
                    measureinfo.Height = double.NaN;
                    measureinfo.Data = dc;
                    measureinfo.Context = currentrow;
                   
                    DataTemplateRenderInfo info = new DataTemplateRenderInfo();
                    info.PassInfo = pass;

                    if (cc.ContentTemplate.Measure != null)
                    {
                        cc.ContentTemplate.Measure(measureinfo);
                    }

                    info.Context = currentrow;
                    info.AvailableWidth = measureinfo.Width;
                    info.AvailableHeight = measureinfo.Height;
                    info.Data = dc;
                    // Each template renders at the origin of its own content.
                    info.XPosition = 0;
                    info.YPosition = 0;
                    cc.ContentTemplate.Render(info);
                }



            }
            return currentrow;

        }

        /// <summary>
        /// Returns the Items.
        /// </summary>
        protected Dictionary<object, CustomContent> Items
        {
            get;
            set;
        }

        /// <summary>
        /// Adds a visual for the item.
        /// </summary>
		internal void AddItemVisual(object item, int index)
		{
            CustomContent cc = this.GetVisual(item, this.Container);
            // Dictionary.Add throws on an item already present, which stops the container
            // insertion, so Items and Container keep matching entries.
            this.Items.Add(item, cc);
            this.Container.InsertChildContentAtIndex(cc, index);
		}

		internal void RefreshLegendItem(int index)
		{
		}

        /// <summary>
        /// Removes a visual for the item.
        /// </summary>
		internal void RemoveItemVisual(object item)
		{
            CustomContent val;
            // Items never added are ignored.
            if (this.Items.TryGetValue(item, out val))
            {
                this.Container.RemoveChildContent(val);
                this.Items.Remove(item);
            }
		}

        /// <summary>
        /// Determines if the specific Data Context is in the container.
        /// </summary>
        internal bool ContainsContext(DataContext dataContext)
        {
            // Linear scan over the keys; a match needs the same label, series and brush under ==.
            // A null dataContext throws on the first candidate.
            foreach (object key in this.Items.Keys)
            {
                ContentControl cc = key as ContentControl;
                if (cc != null && cc.Content != null)
                {
                    DataContext dc = cc.Content as DataContext;
                    if (dc != null && dc.ItemLabel == dataContext.ItemLabel && dc.Series == dataContext.Series
                         && dc.ItemBrush == dataContext.ItemBrush)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        internal RenderingContext GetScaleContext(object container)
        {

            // Each call creates a new container at index 0 and makes it the one HandleSizeChanged
            // resizes.
            CustomRenderingContainer c = this.CreateCustomRenderingContainer();
            Size size = GetScaleContainerSize();
            this.Container.InsertChildContentAtIndex(c, 0);
            c.SetSize((int)size.Width, (int)size.Height);
            this._renderContainer = c;
            return c.GetRenderingContext();

        }

        
        internal Size GetScaleContainerSize()
        {
            if (this.ComponentContainer == null)
            {
                return new Size(0, 0);
            }
            double width = this.ComponentContainer.Width;
            double height = this.ComponentContainer.Height;
            // Width is used unchanged; height loses 15 with a floor of 10, e.g. 200 gives 185 and
            // 20 gives 10.
            return new Size(width, Math.Max(10, height - 15));
        }

        internal void RenderGradientShape(RenderingContext scaleContext, Polygon p, GradientData currentGradient, Rect rect)
        {
            p.CanvasLeft =rect.X;
            p.CanvasTop = rect.Y;
            p.Width = rect.Width;
            p.Height = rect.Height;

            LinearGradientBrush gb = new LinearGradientBrush();
            // Stops are copied in order, keeping only each stop's brush colour and offset; an
            // empty stop list yields an empty array.
            gb.GradientStops = new GradientStop[currentGradient.GradientStops.Count];
            for (int i = 0; i < currentGradient.GradientStops.Count; i++)
            {
                GradientStopData data = currentGradient.GradientStops[i];
                GradientStop stop = new GradientStop()
                {
                    Color = data.Brush.Color,
                    Offset = data.Offset
                };

                gb.GradientStops[i] = stop;
            }


            p.Fill = gb;

            scaleContext.RenderPolygon(p);
        }

        /// <summary>
        /// Set by GetScaleContext and read by HandleSizeChanged; it stays null until a scale
        /// context is requested.
        /// </summary>
        private CustomRenderingContainer _renderContainer;

	}
}
