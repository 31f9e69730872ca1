/*
 * Connects a pie chart view to the host container it draws into. When a container is provided, the
 * manager stores it, asks the owner to set default brushes and font height, and takes the
 * container's event proxy. It then subscribes to size changes, creates four rendering contexts,
 * routes mouse events to the owner and runs a first resize pass. A null container reverses the
 * subscriptions and clears the contexts and proxy. Resize notifications store the new size, update
 * the proxy viewport and call the owner's Resize. The manager also supplies a default palette and
 * font, drives tooltip content and reads style values.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using Infragistics.Portable.Runtime;
    using Infragistics;
    using Infragistics.Portable;
    using Infragistics.Portable.Graphics.Shapes;
    using Infragistics.Portable.Graphics.Media;
    using Infragistics.Portable.Graphics;
    using Infragistics.Portable.Components.UI;

    internal class PieChartViewManager
    {
        /// <summary>
        /// Last size passed to OnContainerResized; both stay 0 until the first resize, and Resize
        /// and ExportViewData read them.
        /// </summary>
        double _containerWidth;
        double _containerHeight;
        /// <summary>
        /// Assigned by OnContainerProvided; Container, NotifyContainerResized, QueueWork and
        /// GetDefaultStyle dereference it, so they need a container to have been provided first.
        /// </summary>
        Infragistics.ComponentContainer _container;



        /// <summary>
        /// Rebuilt by Resize as a rectangle at the origin with the stored container width and
        /// height.
        /// </summary>
        protected Rect Viewport
        {
            get;
            set;
        }
        /// <summary>
        /// This and the next three contexts all come from container.GetRenderingContext(false) in
        /// OnContainerProvided and are set to null when the container is removed.
        /// </summary>
        public RenderingContext BackgroundContext
        {
            get;
            set;
        }
        public RenderingContext MainContext
        {
            get;
            set;
        }
        public RenderingContext LabelContext
        {
            get;
            set;
        }
        public RenderingContext OverlayContext
        {
            get;
            set;
        }





        internal Infragistics.ComponentContainer Container
        {
            get
            {
                return _container;
            }
        }





        PieChartBaseView _owner;

        /// <summary>
        /// The owner receives resize callbacks and mouse handlers, and it supplies the font, model
        /// and slice brushes.
        /// </summary>
        public PieChartViewManager(PieChartBaseView owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Becomes true when either dimension differs from the stored one; for example, the first
        /// resize to 400 by 300 differs from the initial 0 by 0.
        /// </summary>
        bool _sizeChanged = false;
        /// <summary>
        /// Re-reads the container's current width and height rather than using event arguments.
        /// </summary>
        internal void NotifyContainerResized()
        {
            this.OnContainerResized(this._container.Width, _container.Height);
        }

        internal void OnContainerResized(double width, double height)
        {
            // Needs EventProxy to be non-null, which is why OnContainerProvided calls this only
            // after obtaining the proxy.
            this.EventProxy.Viewport = new Rect(0, 0, width, height);

            if (_containerWidth != width)
                _sizeChanged = true;

            _containerWidth = width;

            if (_containerHeight != height)
                _sizeChanged = true;

            _containerHeight = height;
            
            // The stored size is updated before this call, so an owner that calls back into Resize
            // gets the new dimensions.
            _owner.Resize();
        }


        internal Rect Resize()
        {
            this.Viewport = new Rect(0, 0, _containerWidth, _containerHeight);

            return this.Viewport;
        }

        internal Infragistics.Portable.FontInfo GetOwnerFont()
        { 
            return _owner.Font;
        }

        internal Point GetContainerOffsets()
        {
            return this.Container.GetOffsets();
        }

        /// <summary>
        /// Hands the action to the container's MakePending; this throws if no container has been
        /// provided yet.
        /// </summary>
        public void QueueWork(Action work)
        {
            _container.MakePending(work);
        }

        internal void GetDefaultStyle(
            out BrushCollection brushes,
            out BrushCollection outlines,
            out Infragistics.Portable.Graphics.Media.Brush fontBrush,
            out FontInfo font)
        {
            // Passes the owner's model FontBrush so that a brush set on the owner replaces the
            // black default.
            PieChartViewManager.GetDefaultBrushes(_container,
                _owner.Model.FontBrush, out brushes, out outlines, out fontBrush, out font);
        }


        /// <summary>
        /// Builds new collections on every call, so callers may change them freely. Fills and
        /// outlines are added in matching order, so brushes[i] pairs with outlines[i] for i from 0
        /// to 4. The method is static and can run without a manager instance.
        /// </summary>
        internal static void GetDefaultBrushes(
            Infragistics.ComponentContainer container,
            Infragistics.Portable.Graphics.Media.Brush ownerFontBrush, out BrushCollection brushes,
            out BrushCollection outlines,
            out Infragistics.Portable.Graphics.Media.Brush fontBrush,
            out FontInfo font)
        {
            brushes = new BrushCollection();
            outlines = new BrushCollection();

            // Default palette
            Infragistics.Portable.Graphics.Media.Brush outline1 = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#3d7d8d" };
            Infragistics.Portable.Graphics.Media.Brush background1 = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#77B5C5" };
            Infragistics.Portable.Graphics.Media.Brush outline2 = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#8f8f8f" };
            Infragistics.Portable.Graphics.Media.Brush background2 = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#C0C0C0" };
            Infragistics.Portable.Graphics.Media.Brush outline3 = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#608f58" };
            Infragistics.Portable.Graphics.Media.Brush background3 = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#81AE7A" };
            Infragistics.Portable.Graphics.Media.Brush outline4 = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#f77e11" };
            Infragistics.Portable.Graphics.Media.Brush background4 = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#FAA958" };
            Infragistics.Portable.Graphics.Media.Brush outline5 = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#7d58a2" };
            Infragistics.Portable.Graphics.Media.Brush background5 = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#A77DBF" };
            brushes.Add(background1);
            brushes.Add(background2);
            brushes.Add(background3);
            brushes.Add(background4);
            brushes.Add(background5);
            outlines.Add(outline1);
            outlines.Add(outline2);
            outlines.Add(outline3);
            outlines.Add(outline4);
            outlines.Add(outline5);

            fontBrush = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "black" };
            if (ownerFontBrush != null)
            {
                fontBrush = ownerFontBrush;
            }

            // The font is taken from the container itself, not from the owner.
            font = Infragistics.Portable.FontUtil.GetFont(container);
        }

        /// <summary>
        /// Replaces both stroke and fill with new brush objects on every call.
        /// </summary>
        internal void SetDefaultSliceBrushes(Path slicePath)
        {
            slicePath.Stroke = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#000000" };
            slicePath.Fill = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#222222" };
        }


        protected internal Infragistics.Controls.EventProxy EventProxy
        {
            get;
            set;
        }

        internal void OnContainerProvided(object theContainer)
        {
            if (theContainer == null)
            {
                // The proxy is destroyed, and the handlers are detached, before the references are
                // dropped. The null checks allow this call when nothing was ever attached.
                if (this.EventProxy != null)
                    this.EventProxy.Destroy();
                if (_container != null) _container.SizeChanged -= container_SizeChanged;
                if (_container != null) _container.Invalidated -= container_Invalidated;

                BackgroundContext = null;
                MainContext = null;
                LabelContext = null;
                OverlayContext = null;
                this.EventProxy = null;
                return;
            }
            // The cast throws if the object is not a ComponentContainer.
            Infragistics.ComponentContainer container = (Infragistics.ComponentContainer)theContainer;
            _container = container;

            // These owner calls run after _container is assigned.
            _owner.SetDefaultBrushes();
            _owner.UpdateCurrentFontHeight();
            // Later lines dereference EventProxy, so it must be fetched before the mouse handlers
            // are wired and before the resize pass.
            this.EventProxy = container.GetEventProxy();

            // The Invalidated handler has an empty body.
            container.Invalidated += new Infragistics.ContainerInvalidatedEventHandler(container_Invalidated);            
            container.SizeChanged += new Infragistics.ContainerSizeChangedEventHandler(container_SizeChanged);
            BackgroundContext = container.GetRenderingContext(false);
            MainContext = container.GetRenderingContext(false);
            LabelContext = container.GetRenderingContext(false);
            OverlayContext = container.GetRenderingContext(false);

            // Set up interaction support
            EventProxy.OnMouseOver += new Infragistics.Controls.MouseOverHandler(_owner.CanvasMouseMove);
            EventProxy.OnMouseLeave += new Infragistics.Controls.TouchHandler(_owner.CanvasMouseLeave);
            EventProxy.OnMouseDown += new Infragistics.Controls.MouseHandler(this._owner.CanvasMouseDown);
            EventProxy.OnMouseUp += new Infragistics.Controls.MouseHandler(this._owner.CanvasMouseUp);
            // Copied once at attach time; later changes arrive through
            // OnIsSurfaceInteractionDisabledChanged.
            EventProxy.IsInteractionDisabled = _owner.Model.IsSurfaceInteractionDisabled;


            // Runs last, because OnContainerResized writes to EventProxy and then calls the
            // owner's Resize.
            NotifyContainerResized();
        }

        /// <summary>
        /// The width and height arguments are ignored; NotifyContainerResized reads the size from
        /// the container.
        /// </summary>
        void container_SizeChanged(double width, double height)
        {
            this.NotifyContainerResized();
        }

        void container_Invalidated(Infragistics.IRenderer renderContext)
        {

        }

        internal void OnIsSurfaceInteractionDisabledChanged(bool newValue)
        {
            if (this.EventProxy == null)
            {
                // This event is sometimes called without a container provided resulting in an exception.
                return;
            }
            this.EventProxy.IsInteractionDisabled = newValue;
        }

        /// <summary>
        /// Exposed to the client side under the name fetchContainer; returns null before any
        /// container is provided.
        /// </summary>
        [ClientName("fetchContainer")]
        internal object GetContainer()
        {
            return this.Container;
        }


        /// <summary>
        /// Reports 0 by 0 if no resize has happened yet.
        /// </summary>
        internal void ExportViewData(Infragistics.Portable.Charts.VisualData.PieChartVisualData visualData)
        {
            visualData.Width = _containerWidth;
            visualData.Height = _containerHeight;
        }




        /// <summary>
        /// Set by UpdateTooltipValue; tooltipContent is always child 0 of tooltipContainer.
        /// updateInfo is created lazily and then reused for every update.
        /// </summary>
        CompositeCustomContent tooltipContainer;
        CustomContent tooltipContent;
        CustomContentUpdateInfo updateInfo;

        /// <summary>
        /// The context argument is not used; the container is hidden only if it exists and is open.
        /// </summary>
        internal void HideTooltip(PieSliceDataContext context)
        {
            if (tooltipContainer != null)
            {
                if (tooltipContainer.IsOpen)
                    tooltipContainer.EnsureHidden();
            }
        }

        /// <summary>
        /// Passing null clears both the container and the content, and a non-null object of another
        /// type makes the cast throw.
        /// </summary>
        internal void UpdateTooltipValue(object p)
        {
            tooltipContainer = (CompositeCustomContent)p;
            tooltipContent = tooltipContainer == null ? null : tooltipContainer.GetChildContentAtIndex(0);
        }

        internal void UpdateTooltipPosition(Point pos_, PieSliceDataContext context_)
        {
            // Does nothing until UpdateTooltipValue has supplied a container with a child at index
            // 0.
            if (tooltipContent != null && tooltipContainer != null)
            {
                // Update the existing custom content.
                if (updateInfo == null)
                {
                    updateInfo = new CustomContentUpdateInfo();
                }
                // The context gets the owner's actual slice brushes and the others-slice flag
                // before the content update, so the content can read them.
                context_.ItemBrush = _owner.GetActualBackground(context_.Slice);
                context_.Outline = _owner.GetActualOutline(context_.Slice);
                context_.IsOthersSlice = context_.Slice.IsOthersSlice;
                tooltipContainer.OnBeforeUpdateChildContent(tooltipContent);
                tooltipContent.UpdateContent(context_, updateInfo);

                // When the update produced a new native element, child 0 is swapped so the
                // container holds the new element.
                if (tooltipContent.IsNewNativeContent)
                {
                    tooltipContainer.RemoveChildContentAtIndex(0);
                    tooltipContainer.AddChildContent(tooltipContent);
                }
                tooltipContainer.OnAfterUpdateChildContent(tooltipContent);
                // The tooltip is shown before it is moved to the pointer position.
                tooltipContainer.EnsureShown();
                tooltipContainer.UpdatePosition(pos_.X, pos_.Y);
            }
        }

        public Infragistics.Portable.Graphics.Media.Brush GetStyleBackground(Style style_)
        {
            if (style_ != null)
            {
                return style_.Fill;
            }
            return null;
        }

        public Infragistics.Portable.Graphics.Media.Brush GetStyleOutline(Style style_)
        {
            if (style_ != null)
            {
                return style_.Stroke;
            }
            return null;
        }

        /// <summary>
        /// A null style yields NaN rather than 0, so a missing thickness can be told apart from a
        /// zero one.
        /// </summary>
        public double GetStyleOutlineThickness(Style style_)
        {
            if (style_ != null)
            {
                return style_.StrokeThickness;
            }
            return double.NaN;
        }


        /// <summary>
        /// These handlers are only stored here; this class never reads them.
        /// </summary>
        public CreateCustomRenderingContainerHandler CreateCustomRenderingContainer
        {
            get;set;
        }
        public CreateCustomRenderingContainerHandler CreateLegendBadgeContainer
        {
            get;set;
        }
    }
}
