using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using System.Collections.Specialized;
using System.Collections;
using System.Runtime.CompilerServices;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using RefreshCompletedEventHandler = Infragistics.Controls.RefreshCompletedEventHandler;
using Infragistics;
using WinFormRect = System.Drawing.Rectangle;
using WinFormPoint = System.Drawing.Point;
using WinForm_Padding = System.Windows.Forms.Padding;

namespace Infragistics.Win.DataVisualization
{
	[ToolboxItem(false)]
    public abstract class SeriesViewer : DVBaseControl, ISupportInitialize
    {
        private Infragistics.Controls.SeriesViewer _SeriesViewerImplementation;
        private Brush _PlotAreaBackground;
        private Brush _TitleTextColor;
        private Brush _SubtitleTextColor;
        private Brush _PreviewPathStroke;
        private string _syncChannel;
        private bool isInitializing;
        private MouseEventHandler _seriesMouseMove;
        private MouseEventHandler _seriesMouseEnter;
        private MouseEventHandler _seriesMouseLeave;
        private MouseButtonEventHandler _seriesMouseLeftButtonDown;
        private MouseButtonEventHandler _seriesMouseLeftButtonUp;
        private CursorEventHandler _seriesCursorMouseMove;
        private RectChangedEventHandler _seriesActualWindowRectChanged;
        private RectChangedEventHandler _seriesGridAreaRectChanged;
        private PropertyChangedEventHandler _seriesPropertyChanged;
        private PropertyUpdatedEventHandler _seriesPropertyUpdated;
        private EventHandler _seriesRefreshCompleted;
        private RectChangedEventHandler _seriesWindowRectChanged;
        private System.Drawing.RectangleF DefaultWindowRect = new System.Drawing.RectangleF(0f, 0f, 1f, 1f);
        private bool _synchronizeHorizontally = true;
        private bool _synchronizeVertically = true;

        /// <summary>
        /// Gets the internal implementation of the control.
        /// </summary>
		internal Infragistics.Controls.SeriesViewer Implementation
		{
			get { return this._SeriesViewerImplementation; }
		}

		/// <summary>
		/// Initializes a new instance of the  SeriesViewer class.
		/// </summary>
		internal SeriesViewer(Infragistics.Controls.SeriesViewer SeriesViewerImpl)
		{
			
			this._SeriesViewerImplementation = SeriesViewerImpl;
			
			this.OnCreateSeriesViewer();


		}

		/// <summary>
		/// Designer Framework Serialization
		/// </summary>
		public void Reset()
		{
			

			ResetCrosshairPoint();
ResetAnimateSeriesWhenAxisRangeChanges();
ResetHighlightingTransitionDuration();
ResetContentHitTestMode();
ResetWindowResponse();
ResetWindowRectMinWidth();
ResetCrosshairVisibility();
ResetPlotAreaBackground();
ResetDefaultInteraction();
ResetDragModifier();
ResetPanModifier();
ResetPreviewRect();
ResetWindowPositionHorizontal();
ResetWindowPositionVertical();
ResetTitle();
ResetTitleHorizontalAlignment();
ResetSubtitleHorizontalAlignment();
ResetTitleTextColor();
ResetSubtitleTextColor();
ResetSubtitle();
ResetAutoMarginWidth();
ResetAutoMarginHeight();
ResetPreviewPathStroke();
ResetInternal();
		}
		/// <summary>
		/// Gets or sets the point at which the crosshair is displayed. This is read-only unless <i>CrosshairVisibility</i> is set to Visible.
		/// </summary>
		/// <value>The point at which the crosshair is displayed.</value>
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.PointConverter))]
		[LocalizedDescription("SeriesViewer_CrosshairPoint_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Point CrosshairPoint
		{
			get
			{
				return (Point)(this._SeriesViewerImplementation.CrosshairPoint);
			}

			set
			{

				this._SeriesViewerImplementation.CrosshairPoint = (Infragistics.Portable.Point)value;
			}
		}
		/// <summary>
		/// Determines whether the 'CrosshairPoint' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'CrosshairPoint' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeCrosshairPoint()
		{
			return this.CrosshairPoint != Point.Empty;
		}
		/// <summary>
		/// Resets the 'CrosshairPoint' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is Point.Empty. The Point property indicates where the crosshair is displayed. This is read-only unless CrosshairVisibility is set to Visible. </p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetCrosshairPoint()
		{
			this.CrosshairPoint = Point.Empty;
		}
       
		/// <summary>
		/// Gets or sets whether animate series display when axis range change.
		/// </summary>
		/// <remarks>
		/// <p>Animate the attached series when axis scale changed.</p>
		/// </remarks>
		/// <value>Get or sets whether animate series display when axis range change.</value>
		[LocalizedDescription("SeriesViewer_AnimateSeriesWhenAxisRangeChanges_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool AnimateSeriesWhenAxisRangeChanges
		{
			get
			{
				return this._SeriesViewerImplementation.AnimateSeriesWhenAxisRangeChanges;
			}

			set
			{

				this._SeriesViewerImplementation.AnimateSeriesWhenAxisRangeChanges = value;
			}
		}
		/// <summary>
		/// Determines whether the 'AnimateSeriesWhenAxisRangeChanges' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'AnimateSeriesWhenAxisRangeChanges' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeAnimateSeriesWhenAxisRangeChanges()
		{
			return this.AnimateSeriesWhenAxisRangeChanges != false;
		}
		/// <summary>
		/// Resets the 'AnimateSeriesWhenAxisRangeChanges' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is false. AnimateSeriesWhenAxisRangeChanges indicates should attached series animation performed whenever axis range changed. This is the overall behavior, whereas each FastItemsSeries derived series class also exposes an AnimateSeriesWhenAxisRangeChanges property to affect only that instance. </p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAnimateSeriesWhenAxisRangeChanges()
		{
			this.AnimateSeriesWhenAxisRangeChanges = false;
		}
		/// <summary>
		/// Gets the visible area of the viewport.
		/// </summary>
		/// <remarks>
		/// <p>The ViewportRect will equal Rect (0,0,1,1) when the view is zoomed neither in nor out. Zooming in on the view of the data by any amount will result in the ViewportRect being smaller. Zooming out to reveal empty space along the outside of the edges of the data will make the value of the corresponding dimension more than 1 for the reason that ViewportRect is represented in percentage.</p>
		/// </remarks>
		/// <value>The viewport rect.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.RectangleConverter))]
		[Browsable(false)]
		public Rectangle ViewportRect
		{
			get
			{
				return (Rectangle)(this._SeriesViewerImplementation.ViewportRect);
			}
		}
		/// <summary>
		/// Gets the rect that the series should currently fit within.
		/// </summary>
		/// <remarks>
		/// <p>For some charts, such as the FunnelChart and PyramidChart, the area that the series fit within changes depending on the mode of the chart. You can attach an event handler to the EffectiveViewportChanged event to be notified when the viewport changes.</p>
		/// </remarks>
		/// <value>The effective viewport.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.RectangleConverter))]
		[Browsable(false)]

		public Rectangle EffectiveViewport
		{
			get
			{
				return (Rectangle)(this._SeriesViewerImplementation.EffectiveViewport);

			}
		}
		/// <summary>
		/// Gets the rect that the series can be painted within.
		/// </summary>
		/// <remarks>
		/// <p>When the chart has not auto-margins, or has them and they have an opacity of zero, this rect will be the same size as the effective viewport. Where the chart has motion framework, it will usually be larger than the effective viewport, depending on the motion framework configuration. For example, when motion framework scrolling is enabled, while scrolling the view, the view port should get smaller while the content viewport should remain in a larger area so that when you scroll the next time you don't get blank space. The motion framework does this by painting series in a larger area than the control.</p>
		/// </remarks>
		/// <value>The content viewport.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.RectangleConverter))]
		public Rectangle ContentViewport
		{
			get
			{
				return (Rectangle)(this._SeriesViewerImplementation.ContentViewport);

			}
		}
		/// <summary>
		/// Gets or sets the duration of the animation when the Highlighting effects transition between the highlighted and not highlighted states.
		/// </summary>
		/// <remarks>
		/// <p>A StoryBoard is used to extend Highlighting. Use HighlightingTransitionDuration to get and set the duration in milliseconds.</p>
		/// <p>Example: To have the animations take a full half second to complete, set the HighlightingTransitionDuration to 500. </p>
		/// </remarks>
		/// <value>The duration of the animation when the Highlighting effects transition between the highlighted and not highlighted states.</value>
		[LocalizedDescription("SeriesViewer_HighlightingTransitionDuration_Property")]
		[LocalizedCategory("LC_Behavior")]
		public int HighlightingTransitionDuration
		{
			get
			{
				return this._SeriesViewerImplementation.HighlightingTransitionDuration;
			}

			set
			{

				this._SeriesViewerImplementation.HighlightingTransitionDuration = value;
			}
		}
		/// <summary>
		/// Determines whether the 'HighlightingTransitionDuration' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'HighlightingTransitionDuration' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeHighlightingTransitionDuration()
		{
			return !(this.HighlightingTransitionDuration == 300);
		}
		/// <summary>
		/// Resets the 'HighlightingTransitionDuration' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is 300 milliseconds. A StoryBoard is used to extend Highlighting. The HighlightingTransitionDuration property gets and sets the duration in milliseconds.For example, to have the animations take a full half second to complete, set the HighlightingTransitionDuration to 500. </p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHighlightingTransitionDuration()
		{
			this.HighlightingTransitionDuration = 300;
		}
		/// <summary>
		/// Gets or sets the algorithm used to determine when the mouse is over elements in the content area.
		/// </summary>
		/// <remarks>
		/// <p>Auto mode determines when the mouse is over an element in the content by querying the design surface for the derived series class of the series that is being updated as the mouse moves, then it interrogates that class to determine which shapes comprise the chart. On every mouse move, to update the actual window rect / viewport rect in sync with the actual content area shapes, the design surface is queried for new shapes, and those shapes are then hit tested against the mouse position. In the future we also support an option for hit testing tuned toward that derived series class. Hit testing tuned to that derived series class uses a closed form calculation within the series code itself, which can be faster than .net (without inadvertently blocking on a round trip to the browser) but it should be noted that it requires a queue flush where as BezierHit testing in Auto mode doesn't.</p>
		/// <p>If this object is rendered using a native renderer, setting value other than HitTest1 will raise an exception.</p>
		/// </remarks>
		/// <value>The algorithm used to determine when the mouse is over elements in the content area.</value>
		[LocalizedDescription("SeriesViewer_ContentHitTestMode_Property")]
		[LocalizedCategory("LC_Behavior")]
		public ChartHitTestMode ContentHitTestMode
		{
			get
			{
				return (ChartHitTestMode)this._SeriesViewerImplementation.ContentHitTestMode;


			}

			set
			{

				this._SeriesViewerImplementation.ContentHitTestMode = (Infragistics.Controls.Charts.ChartHitTestMode)value;
			}
		}
		/// <summary>
		/// Determines whether the 'ContentHitTestMode' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'ContentHitTestMode' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeContentHitTestMode()
		{
			return !(this.ContentHitTestMode == ChartHitTestMode.Auto);
		}
		/// <summary>
		/// Resets the 'ContentHitTestMode' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is Auto. This operates as described in the documentation for the respective derived series class.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetContentHitTestMode()
		{
			this.ContentHitTestMode = ChartHitTestMode.Auto;
		}
		/// <summary>
		/// Gets the algorithm used to determine when the mouse is over elements in the content area.
		/// </summary>
		/// <value>The algorithm used to determine when the mouse is over elements in the content area.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ChartHitTestMode ActualContentHitTestMode
		{
			get
			{
				return (ChartHitTestMode)this._SeriesViewerImplementation.ActualContentHitTestMode;
			}
		}

		/// <summary>
		/// Gets the state of the drag behavior that can only be varied dynamically. The drag crosshair behavior is varied dynamically by holding a modifier key while dragging.
		/// </summary>
		/// <value>The state of the drag behavior that can only be varied dynamically.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool DragCrosshairActivated
		{
			get
			{
				return this._SeriesViewerImplementation.DragCrosshairActivated;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the series are drawn as a map.
		/// </summary>
		/// <remarks>
		/// <p>The SeriesViewer.IsMap property indicates whether a map is displayed in the chart. If the value of 'true' is retrieved, this means that a map is displayed.</p>
		/// </remarks>
		/// <value>The series are drawn as a map.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsMap
		{
			get
			{
				return this._SeriesViewerImplementation.IsMap;
			}
		}
		/// <summary>
		/// Gets or sets how the control responds to interactions with the window.
		/// </summary>
		/// <remarks>
		/// <p>The WindowResponse describes how the control responds to interactions with the window such as pan and zoom. If Immediate is set, the result of the interactions with window are updated immediately. If Deferred is set the interactions are started by the user, but the results of those interactions are capped in some way as specified by the developer. For example, to show an image instead of the actual data where an image could be drawn much more quickly than the actual data, or alternatively, to skip some data based on the relative hardware performance in relation to the amount of data. As another example, this enables a developer to animate the window zoom using a storyboard, while allowing the user to interact with the chart window update rate. For example you can use a storyboard to animate the zoom gesture when using a mouse over an html5 canvas instead of a multitouch enabled touch screen, etc.; in which cases you would want the deferral limited to a way an animation may hide some updates, whereas on the hardware enabled to process gestures faster, leave it Immediate so that it is performed with no animation that may cause stuttering amid swift interactions.</p>
		/// <p>The following illustrates an animation of the Chart.WindowRect. The target of the storyboard is set to the control using a handle so as to enable using it for any control type, and represents a sample of using the MarkupExtension with the storyboard. In this snippet, if there is an expectation of errors in the resources dictionary when there is no SeriesViews in the chart, you can instead skip the resources dictionary and construct and bind the storyboard progammatically, as well as construct the AnimateNextWindowRectChangeTo accordingly.</p>
		/// <p>Note that this animation uses the WindowResponse=Deferred so using a swipe gesture on a touch screen or canvas to swipe or drag the chart data won't be immediate as it will have an animation added by the storyboard.</p>
		/// </remarks>
		/// <value>A value indicating how the control responds to interactions with the window.</value>
		[LocalizedDescription("SeriesViewer_WindowResponse_Property")]
		[LocalizedCategory("LC_Behavior")]
		public WindowResponse WindowResponse
		{
			get
			{
				return (WindowResponse)this._SeriesViewerImplementation.WindowResponse;


			}

			set
			{

				this._SeriesViewerImplementation.WindowResponse = (Infragistics.Controls.Charts.WindowResponse)value;
			}
		}
		/// <summary>
		/// Determines whether the 'WindowResponse' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'WindowResponse' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeWindowResponse()
		{
			return !(this.WindowResponse == Win.DataVisualization.WindowResponse.Deferred);
		}
		/// <summary>
		/// Resets the 'WindowResponse' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is Deferred. The WindowResponse describes how the control responds to interactions with the window such as pan and zoom. If Immediate is set, the result of the interactions with window are updated immediately. If Deferred is set the interactions are started by the user, but the results of those interactions are capped in some way as specified by the developer. For example, to show an image instead of the actual data where an image could be drawn much more quickly than the actual data, or alternatively, to skip some data based on the relative hardware performance in relation to the amount of data. As another example, this enables a developer to animate the window zoom using a storyboard, while allowing the user to interact with the chart window update rate. For example you can use a storyboard to animate the zoom gesture when using a mouse over an html5 canvas instead of a multitouch enabled touch screen, etc.; in which cases you would want the deferral limited to a way an animation may hide some updates, whereas on the hardware enabled to process gestures faster, leave it Immediate so that it is performed with no animation that may cause stuttering amid swift interactions. The following illustrates an animation of the Chart.WindowRect. The target of the storyboard is set to the control using a handle so as to enable using it for any control type, and represents a sample of using the MarkupExtension with the storyboard. In this snippet, if there is an expectation of errors in the resources dictionary when there is no SeriesViews in the chart, you can instead skip the resources dictionary and construct and bind the storyboard progammatically, as well as construct the AnimateNextWindowRectChangeTo accordingly. Note that this animation uses the WindowResponse=Deferred so using a swipe gesture on a touch screen or canvas to swipe or drag the chart data won't be immediate as it will have an animation added by the storyboard.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetWindowResponse()
		{
			this.WindowResponse = Win.DataVisualization.WindowResponse.Deferred;
		}
		/// <summary>
		/// Gets or sets the minimum width of the ActualWindowRect, so the zoom window will not limited to 'unlimited' zoom levels. When null, WindowRectMinWidth will be set to 0.0001. This is equal to having five decimal digits of precision. Setting to 0.0001 it allows the WindowRect to be zoomed to expose any numbers at least ten thousandths different in distance. If the precision of your data exceeds five decimal digits then you can set the WindowRectMinWidth property to a value less than 0.0001 to allow for more precise axis scaling.
		/// </summary>
		/// <remarks>
		/// <p>Increasing the value upwards from 0.0001 can improve performance in some cases, where one might zoom a chart irresponsibly and obtain virtually completely blank zoom window no so much different from not zooming at all.</p>
		/// </remarks>
		/// <value>The minimum width of the ActualWindowRect, so the zoom window will not limited to 'unlimited' zoom levels.</value>
		[LocalizedDescription("SeriesViewer_WindowRectMinWidth_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double WindowRectMinWidth
		{
			get
			{
				return this._SeriesViewerImplementation.WindowRectMinWidth;
			}

			set
			{

				this._SeriesViewerImplementation.WindowRectMinWidth = value;
			}
		}
		/// <summary>
		/// Determines whether the 'WindowRectMinWidth' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'WindowRectMinWidth' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeWindowRectMinWidth()
		{
			return !(this.WindowRectMinWidth == 0.0001);
		}
		/// <summary>
		/// Resets the 'WindowRectMinWidth' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is 0.0001. Gets or sets the minimum width of the ActualWindowRect, so the zoom window will not limited to 'unlimited' zoom levels. When null, WindowRectMinWidth will be set to 0.0001. This is equal to having five decimal digits of precision. Setting to 0.0001 it allows the WindowRect to be zoomed to expose any numbers at least ten thousandths different in distance. If the precision of your data exceeds five decimal digits then you can set the WindowRectMinWidth property to a value less than 0.0001 to allow for more precise axis scaling.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetWindowRectMinWidth()
		{
			this.WindowRectMinWidth = 0.0001;
		}
		/// <summary>
		/// Gets or sets a value indicating whether the chart's crosshair can be seen.
		/// </summary>
		/// <remarks>
		/// <p>The CrosshairVisibility indicates whether or not the chart's crosshair can be seen. Setting the property to Visible allows the crosshairs to be rendered. The CrosshairPoint property can be set to a specific data point on a particular series. The crosshair intersection lines then track the path of the mouse or touch cursor positioned on top of the chart.</p>
		/// </remarks>
		/// <value>A value indicating whether the chart's crosshair can be seen.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("SeriesViewer_CrosshairVisibility_Property")]
		public Visibility CrosshairVisibility
		{
			get
			{
				return this._SeriesViewerImplementation.CrosshairVisibility;
			}

			set
			{

				this._SeriesViewerImplementation.CrosshairVisibility = value;
			}
		}
		/// <summary>
		/// Determines whether the 'CrosshairVisibility' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'CrosshairVisibility' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeCrosshairVisibility()
		{
			return !(this.CrosshairVisibility == Visibility.Collapsed);
		}
		/// <summary>
		/// Resets the 'CrosshairVisibility' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is Collapsed. The CrosshairVisibility specifies whether or not the chart's crosshair can be seen. Setting the property to Visible allows the crosshairs to be rendered. The CrosshairPoint property can be set to a specific data point on a particular series. The crosshair intersection lines then track the path of the mouse or touch cursor positioned on top of the chart.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetCrosshairVisibility()
		{
			this.CrosshairVisibility = Visibility.Collapsed;
		}
		/// <summary>
		/// Gets or sets the background brush of the plot area.
		/// </summary>
		/// <remarks>
		/// <p>The plot area background comprises the axes, series, legend, crosshairs, markers, etc; anything drawn inside any region in the chart except for the Title and SubTitle strings and upon which you can place a secondary ViewportRect using the PreviewRect or ZoomMap.If PlotAreaBackground is not set, the value from the Background property is used. </p>
		/// </remarks>
		/// <value>The background brush of the plot area.</value>
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedDescription("SeriesViewer_PlotAreaBackground_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		public Brush PlotAreaBackground
		{
			get
			{
				return this._PlotAreaBackground;
			}

			set
			{
				if (value != this._PlotAreaBackground)
				{
					
					
					this._PlotAreaBackground = value;
                    
                        if (this._PlotAreaBackground == null)
                        {
                            this.Implementation.PlotAreaBackground = null;
                        }
                        else
                        {
                            this.Implementation.PlotAreaBackground = Brush.ToBrush(this._PlotAreaBackground);
                        }
                    

                    
				}
			}
		}
		/// <summary>
		/// Determines whether the 'PlotAreaBackground' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'PlotAreaBackground' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializePlotAreaBackground()
		{
			return !(this.PlotAreaBackground == null);
		}
		/// <summary>
		/// Resets the 'PlotAreaBackground' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is null. The plot area background comprises the axes, series, legend, crosshairs, markers, etc; anything drawn inside any region in the chart except for the Title and SubTitle strings and upon which you can place a secondary ViewportRect using the PreviewRect or ZoomMap.If PlotAreaBackground is not set, the value from the Background property is used. </p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPlotAreaBackground()
		{
			this.PlotAreaBackground = null;
		}
		/// <summary>
		/// Gets or sets a value indicating whether the full control supports mouse based user drag and zoom interactions.
		/// </summary>
		/// <remarks>
		/// <p>The DefaultInteraction property indicates whether the full control supports mouse based user drag and zoom interactions. It is not the same as setting Chart.ToolbarsVisibility to SelectionTool as SelectionTool actually overrides the DefaultInteraction property to set it to Panning at runtime. The DefaultInteraction is equivalent to setting the toolbar property labeled &quot;selection tool&quot; to active at runtime. If a user drags without control on pan by default or with control on zoom, or toggles the toolbar button labeled for this purpose, it won't toggle off when the property value is read back in code. Developers can toggle back and forth between the two modes using their own code logic, and this is useful if you want to implement a toggle button, or other controls to toggle between better average default interaction modes for their chart. Setting the property has immediate effect.</p>
		/// </remarks>
		/// <value>A value indicating whether <i>Infragistics.Win.DataVisualization.SeriesViewer</i> supports mouse-based user drag (pan) and zoom interactions. Infragistics.Win.DataVisualization.SeriesViewer supports drag and zoom by default.</value>
		[LocalizedDescription("SeriesViewer_DefaultInteraction_Property")]
		[LocalizedCategory("LC_Behavior")]
		public InteractionState DefaultInteraction
		{
			get
			{
				return this._SeriesViewerImplementation.DefaultInteraction;
			}

			set
			{

				this._SeriesViewerImplementation.DefaultInteraction = value;
			}
		}
		/// <summary>
		/// Determines whether the 'DefaultInteraction' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'DefaultInteraction' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeDefaultInteraction()
		{
			return !(this.DefaultInteraction == InteractionState.Auto);
		}
		/// <summary>
		/// Resets the 'DefaultInteraction' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is InteractionState.Auto. The DefaultInteraction property indicates whether the full control supports mouse based user drag and zoom interactions. It is not the same as setting Chart.ToolbarsVisibility to SelectionTool as SelectionTool actually overrides the DefaultInteraction property to set it to Panning at runtime. The DefaultInteraction is equivalent to setting the toolbar property labeled &quot;selection tool&quot; to active at runtime. If a user drags without control on pan by default or with control on zoom, or toggles the toolbar button labeled for this purpose, it won't toggle off when the property value is read back in code. Developers can toggle back and forth between the two modes using their own code logic, and this is useful if you want to implement a toggle button, or other controls to toggle between better average default interaction modes for their chart. Setting the property has immediate effect.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDefaultInteraction()
		{
			this.DefaultInteraction = InteractionState.Auto;
		}
		/// <summary>
		/// Gets or sets the modifier key to be held while dragging to create a dynamically activated crosshair.
		/// </summary>
		/// <remarks>
		/// <p>To set to a keyboard modifier trigger, hold ctrl, shift, windows key, or the alt key. If both ctrl and alt are frequently accidentally activated on touch devices, you can use shift or the windows key instead.</p>
		/// </remarks>
		/// <value>The modifier key to be held while dragging to create a dynamically activated crosshair.</value>
		[LocalizedDescription("SeriesViewer_DragModifier_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Portable.Input.ModifierKeys DragModifier
		{
			get
			{
				return this._SeriesViewerImplementation.DragModifier;
			}

			set
			{

				this._SeriesViewerImplementation.DragModifier = value;
			}
		}
		/// <summary>
		/// Determines whether the 'DragModifier' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'DragModifier' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeDragModifier()
		{
			return !(this.DragModifier == Infragistics.Portable.Input.ModifierKeys.None);
		}
		/// <summary>
		/// Resets the 'DragModifier' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is None. To set to a keyboard modifier trigger, hold ctrl, shift, windows key, or the alt key. If both ctrl and alt are frequently accidentally activated on touch devices, you can use shift or the windows key instead.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDragModifier()
		{
			this.DragModifier = Infragistics.Portable.Input.ModifierKeys.None;
		}
		/// <summary>
		/// Gets or sets the modifier key to be held while dragging to define the MoveCursor in the control.
		/// </summary>
		/// <remarks>
		/// <p>To set to a keyboard modifier trigger, hold ctrl, shift, windows key, or the alt key. If both ctrl and alt are frequently accidentally activated on touch devices, you can use shift or the windows key instead.</p>
		/// </remarks>
		/// <value>The modifier key to be held while dragging to define the MoveCursor in the control.</value>
		[LocalizedDescription("SeriesViewer_PanModifier_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Portable.Input.ModifierKeys PanModifier
		{
			get
			{
				return this._SeriesViewerImplementation.PanModifier;
			}

			set
			{

				this._SeriesViewerImplementation.PanModifier = value;
			}
		}
		/// <summary>
		/// Determines whether the 'PanModifier' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'PanModifier' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializePanModifier()
		{
			return !(this.PanModifier == Infragistics.Portable.Input.ModifierKeys.Shift);
		}
		/// <summary>
		/// Resets the 'PanModifier' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is modifier key Shift. To set to a keyboard modifier trigger, hold ctrl, shift, windows key, or the alt key. If both ctrl and alt are frequently accidentally activated on touch devices, you can use shift or the windows key instead.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPanModifier()
		{
			this.PanModifier = Infragistics.Portable.Input.ModifierKeys.Shift;
		}
		/// <summary>
		/// Gets or sets the rect that is used to draw a preview window.
		/// </summary>
		/// <remarks>
		/// <p>The rect that is used to draw a preview window is specified by PreviewRect. This is the rect within the chart that represents a preview viewport inside the WindowRect's current viewport.
		/// The rect is represented as a percentage of the view. For example, if you set the Rect property to an empty Rect, it resets to nothing. It won't draw a rect. If you draw a rect starting at 0,0 from the top left corner of the plot area to the right edge and 50% of the height, that would be represented as Rect(0,0,1,.5), and would show the top half of the chart, with only a 1 pixel wide line down the middle.
		/// You can use whatever pen properties you want to draw the rect in a similar manner to drawing a highlight box around any html element. Use the PreviewPathStroke property to apply the brush used to color the outline of the preview window. When using a native renderer, the stroke color of the pen associated with the brush is changed via the platform specific setter. Use the PenLineSize and PenLineCap properties as well to modify the appearance of the desired preview window.
		/// If you want to learn more about brush/pen, visit <a href="http://msdn.microsoft.com/en-us/library/system.windows.media.pen.aspx">Pen (System.Windows.Media)</a> and <a href="http://msdn.microsoft.com/en-us/library/system.windows.media.brush.aspx">Brush (System.Windows.Media)</a>.</p>
		/// </remarks>
		/// <value>The rect that is used to draw a preview window.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("SeriesViewer_PreviewRect_Property")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.RectangleConverter))]
		public Rectangle PreviewRect
		{
			get
			{
				return (Rectangle)(this._SeriesViewerImplementation.PreviewRect);
			}

			set
			{

				this._SeriesViewerImplementation.PreviewRect = (Infragistics.Portable.Rect)value;
			}
		}
		/// <summary>
		/// Determines whether the 'PreviewRect' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'PreviewRect' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializePreviewRect()
		{
			return this.PreviewRect != Rectangle.Empty;
		}
		/// <summary>
		/// Resets the 'PreviewRect' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>Resets PreviewRect to an empty Rect. No preview window is shown. The rect that is used to draw a preview window is specified by PreviewRect. This is the rect within the chart that represents a preview viewport inside the WindowRect's current viewport.
		/// The rect is represented as a percentage of the view. For example, if you set the Rect property to an empty Rect, it resets to nothing. It won't draw a rect. If you draw a rect starting at 0,0 from the top left corner of the plot area to the right edge and 50% of the height, that would be represented as Rect(0,0,1,.5), and would show the top half of the chart, with only a 1 pixel wide line down the middle.
		/// You can use whatever pen properties you want to draw the rect in a similar manner to drawing a highlight box around any html element. Use the Chart.PreviewPathStroke property to apply the brush used to color the outline of the preview window. When using a native renderer, the stroke color of the pen associated with the brush is changed via the platform specific setter. Use the Chart.PenLineSize and Chart.PenLineCap properties as well to modify the appearance of the desired preview window.
		/// If you want to learn more about brush/pen, visit &lt;a href  =  &quot;http://msdn.microsoft.com/en-us/library/system.windows.media.pen.aspx&quot;&gt;Pen (System.Windows.Media)&lt;/a&gt; and &lt;a href  =  &quot;http://msdn.microsoft.com/en-us/library/system.windows.media.brush.aspx&quot;&gt; Brush (System.Windows.Media)&lt;/a&gt;.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPreviewRect()
		{
			this.PreviewRect = Rectangle.Empty;
		}
		/// <summary>
		/// Gets or sets the value indicating where the window is positioned horizontally.
		/// </summary>
		/// <remarks>
		/// <p>When the chart has panning enabled, the code can be used in Dependency Property Editor to set the value of the WindowPositionHorizontal property to a percentage slider value from a DoubleSlider and retrieve the corresponding value from the DataChart after panning with either a mouse device or touch device. If the XamDataChart WindowRectMinWidth is at the default of 0.0001, meaning it is limited to five decimal digits of precision in zooming beyond which point ScrollBars can be used to view un-zoomed data, the slider will move in adjust to data zoomed as it becomes more than five decimal digits of precision. Similarly the zoom window will limit zooming of data to four percent of the Chart.ActualWindowRect.Width x 4 natural devices points - a value not unlike any default ScrollBars -Width, or LargeChange on a ScrollBar.</p>
		/// </remarks>
		/// <value>The value indicating where the window is positioned horizontally.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("SeriesViewer_WindowPositionHorizontal_Property")]
		[DefaultValue(double.NaN)]
		public double WindowPositionHorizontal
		{
			get
			{
				return this._SeriesViewerImplementation.WindowPositionHorizontal;
			}

			set
			{

				this._SeriesViewerImplementation.WindowPositionHorizontal = value;
			}
		}
		/// <summary>
		/// Determines whether the 'WindowPositionHorizontal' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'WindowPositionHorizontal' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeWindowPositionHorizontal()
		{
			return !double.IsNaN(this.WindowPositionHorizontal);
		}
		/// <summary>
		/// Resets the 'WindowPositionHorizontal' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>Resets the WindowPositionHorizontal property to its default value.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetWindowPositionHorizontal()
		{
			this.WindowPositionHorizontal = double.NaN;
		}
		/// <summary>
		/// Gets or sets the value indicating where the window is positioned vertically.
		/// </summary>
		/// <remarks>
		/// <p>WindowPositionVertical indicates where the window is positioned vertically.</p>
		/// </remarks>
		/// <value>The value indicating where the window is positioned vertically.</value>
		[LocalizedDescription("SeriesViewer_WindowPositionVertical_Property")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(double.NaN)]
		public double WindowPositionVertical
		{
			get
			{
				return this._SeriesViewerImplementation.WindowPositionVertical;
			}

			set
			{

				this._SeriesViewerImplementation.WindowPositionVertical = value;
			}
		}
		/// <summary>
		/// Determines whether the 'WindowPositionVertical' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'WindowPositionVertical' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeWindowPositionVertical()
		{
			return !double.IsNaN(this.WindowPositionVertical);
		}
		/// <summary>
		/// Resets the 'WindowPositionVertical' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is double.NaN. WindowPositionVertical indicates where the window is positioned vertically.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetWindowPositionVertical()
		{
			this.WindowPositionVertical = double.NaN;
		}
		/// <summary>
		/// Gets or sets the title of the Chart.
		/// </summary>
		/// <remarks>
		/// <p>The Title property gets and sets the title of the plot area. Chart.HorizontalAlignment indicates where the title is drawn relative to the plot area.</p>
		/// </remarks>
		/// <value>The title of the Chart.</value>
		[DefaultValue(null)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("SeriesViewer_Title_Property")]
		public string Title
		{
			get
			{
				return this._SeriesViewerImplementation.Title;
			}

			set
			{

				this._SeriesViewerImplementation.Title = value;
			}
		}
		/// <summary>
		/// Determines whether the 'Title' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'Title' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeTitle()
		{
			return !string.IsNullOrEmpty(this.Title);
		}
		/// <summary>
		/// Resets the 'Title' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is null. The Title property gets and sets the title of the plot area. Chart.HorizontalAlignment indicates where the title is drawn relative to the plot area.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitle()
		{
			this.Title = null;
		}
		/// <summary>
		/// Gets or sets the horizontal alignment for the Title text.
		/// </summary>
		/// <remarks>
		/// <p>Setting the property to HorizontalAlignment.Left, HorizontalAlignment.Center (the default), or HorizontalAlignment.Right indicates where the title is drawn relative to the plot area. You can set the text color with TitleTextColor, and the font styles with ResourceDictionary styles or individual settings such as FontSize, FontFamily, FontWeight, FontStyles, etc.</p>
		/// </remarks>
		/// <value>The horizontal alignment for the Title text.</value>
		[LocalizedDescription("SeriesViewer_TitleHorizontalAlignment_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Portable.Components.UI.HorizontalAlignment TitleHorizontalAlignment
		{
			get
			{
				return this._SeriesViewerImplementation.TitleHorizontalAlignment;
			}

			set
			{

				this._SeriesViewerImplementation.TitleHorizontalAlignment = value;
			}
		}
		/// <summary>
		/// Determines whether the 'TitleHorizontalAlignment' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'TitleHorizontalAlignment' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeTitleHorizontalAlignment()
		{
			return !(this.TitleHorizontalAlignment == Infragistics.Portable.Components.UI.HorizontalAlignment.Center);
		}
		/// <summary>
		/// Resets the 'TitleHorizontalAlignment' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is HorizontalAlignment.Center. Setting the property to HorizontalAlignment.Left, HorizontalAlignment.Center (the default), or HorizontalAlignment.Right indicates where the title is drawn relative to the plot area. You can set the text color with Chart.TitleTextColor, and the font styles with ResourceDictionary styles or individual settings such as Chart.FontSize, Chart.FontFamily, Chart.FontWeight, Chart.FontStyles, etc.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleHorizontalAlignment()
		{
			this.TitleHorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
		}

		/// <summary>
		/// Gets or sets the horizontal alignment for the Subtitle text.
		/// </summary>
		/// <value>The horizontal alignment for the Subtitle text.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("SeriesViewer_SubtitleHorizontalAlignment_Property")]
		public Infragistics.Portable.Components.UI.HorizontalAlignment SubtitleHorizontalAlignment
		{
			get
			{
				return this._SeriesViewerImplementation.SubtitleHorizontalAlignment;
			}

			set
			{

				this._SeriesViewerImplementation.SubtitleHorizontalAlignment = value;
			}
		}
		/// <summary>
		/// Determines whether the 'SubtitleHorizontalAlignment' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'SubtitleHorizontalAlignment' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeSubtitleHorizontalAlignment()
		{
			return !(this.SubtitleHorizontalAlignment == Infragistics.Portable.Components.UI.HorizontalAlignment.Center);
		}
		/// <summary>
		/// Resets the 'SubtitleHorizontalAlignment' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is HorizontalAlignment.Center. </p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSubtitleHorizontalAlignment()
		{
			this.SubtitleHorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Center;
		}
		/// <summary>
		/// Gets or sets the text color of the Title text.
		/// </summary>
		/// <remarks>
		/// <p>Setting the property to HorizontalAlignment.Left, HorizontalAlignment.Center (the default), or HorizontalAlignment.Right indicates where the title is drawn relative to the plot area. You can set the text color with TitleTextColor, and the font styles with ResourceDictionary styles or individual settings such as FontSize, FontFamily, FontWeight, FontStyles, etc.If TitleTextColor is not set, the value from the Foreground property is used.</p>
		/// </remarks>
		/// <value>The text color of the Title text.</value>
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedDescription("SeriesViewer_TitleTextColor_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		public Brush TitleTextColor
		{
			get
			{
				return this._TitleTextColor;
			}

			set
			{
				if (value != this._TitleTextColor)
				{
					
					
					this._TitleTextColor = value;
                    
                        if (this._TitleTextColor == null)
                        {
                            this.Implementation.TitleTextColor = null;
                        }
                        else
                        {
                            this.Implementation.TitleTextColor = Brush.ToBrush(this._TitleTextColor);
                        }
                    

                    
				}
			}
		}
		/// <summary>
		/// Determines whether the 'TitleTextColor' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'TitleTextColor' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeTitleTextColor()
		{
			return !(this.TitleTextColor == null);
		}
		/// <summary>
		/// Resets the 'TitleTextColor' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is null. Setting the property to HorizontalAlignment.Left, HorizontalAlignment.Center (the default), or HorizontalAlignment.Right indicates where the title is drawn relative to the plot area. You can set the text color with TitleTextColor, and the font styles with ResourceDictionary styles or individual settings such as FontSize, FontFamily, FontWeight, FontStyles, etc.If TitleTextColor is not set, the value from the Foreground property is used.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextColor()
		{
			this.TitleTextColor = null;
		}
		/// <summary>
		/// Gets or sets the text color of the Subtitle text.
		/// </summary>
		/// <value>The text color of the Subtitle text.</value>
		[LocalizedCategory("LC_Behavior")]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[LocalizedDescription("SeriesViewer_SubtitleTextColor_Property")]
		public Brush SubtitleTextColor
		{
			get
			{
				return this._SubtitleTextColor;
			}

			set
			{
				if (value != this._SubtitleTextColor)
				{
					
					
					this._SubtitleTextColor = value;
                    
                        if (this._SubtitleTextColor == null)
                        {
                            this.Implementation.SubtitleTextColor = null;
                        }
                        else
                        {
                            this.Implementation.SubtitleTextColor = Brush.ToBrush(this._SubtitleTextColor);
                        }
                    

                    
				}
			}
		}
		/// <summary>
		/// Determines whether the 'SubtitleTextColor' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'SubtitleTextColor' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeSubtitleTextColor()
		{
			return !(this.SubtitleTextColor == null);
		}
		/// <summary>
		/// Resets the 'SubtitleTextColor' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is null.Setting the property to HorizontalAlignment.Left, HorizontalAlignment.Center (the default), or HorizontalAlignment.Right indicates where the title is drawn relative to the plot area. You can set the text color with SubtitleTextColor, and the font styles with ResourceDictionary styles or individual settings such as FontSize, FontFamily, FontWeight, FontStyles, etc.If SubtitleTextColor is not set, the value from the Foreground property is used.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSubtitleTextColor()
		{
			this.SubtitleTextColor = null;
		}
		/// <summary>
		/// Gets or sets the subtitle of the Chart.
		/// </summary>
		/// <remarks>
		/// <p>The Subtitle property gets and sets the subtitle of the plot area. You can set the horizontal alignment for the Subtitle text with the Chart.SubtitleHorizontalAlignment property.</p>
		/// </remarks>
		/// <value>The subtitle of the Chart.</value>
		[DefaultValue(null)]
		[LocalizedDescription("SeriesViewer_Subtitle_Property")]
		[LocalizedCategory("LC_Behavior")]
		public string Subtitle
		{
			get
			{
				return this._SeriesViewerImplementation.Subtitle;
			}

			set
			{

				this._SeriesViewerImplementation.Subtitle = value;
			}
		}
		/// <summary>
		/// Determines whether the 'Subtitle' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'Subtitle' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeSubtitle()
		{
			return !string.IsNullOrEmpty(this.Subtitle);
		}
		/// <summary>
		/// Resets the 'Subtitle' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is null. The Subtitle property gets and sets the subtitle of the plot area. You can set the horizontal alignment for the Subtitle text with the Chart.SubtitleHorizontalAlignment property.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSubtitle()
		{
			this.Subtitle = null;
		}

		/// <summary>
		/// Gets or sets the automatically calculated margin to the left and right of the chart so that the axis can expand in width while still reconciling the height of the plot area so that a portion below is not hidden.
		/// </summary>
		/// <remarks>
		/// <p>This margin is also known as the label margin, used to make room for category axis tick mark labels. Normally the category axis is a horizontal axis from left to right like in a bar chart, while AutoMarginWidth can be used ensure that the tick mark labels won't overrun the boundaries of the Chart control itself. To expand vertically, use AutoMarginHeight, whereas to expand both ways, you can use both.</p>
		/// </remarks>
		/// <value>The automatically calculated margin to the left and right of the chart so that the axis can expand in width while still reconciling the height of the plot area so that a portion below is not hidden.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("SeriesViewer_AutoMarginWidth_Property")]
		public double AutoMarginWidth
		{
			get
			{
				return this._SeriesViewerImplementation.AutoMarginWidth;
			}

			set
			{

				this._SeriesViewerImplementation.AutoMarginWidth = value;
			}
		}
		/// <summary>
		/// Determines whether the 'AutoMarginWidth' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'AutoMarginWidth' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeAutoMarginWidth()
		{
			return !(this.AutoMarginWidth == 20);
		}
		/// <summary>
		/// Resets the 'AutoMarginWidth' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is 20.0. This margin is also known as the label margin, used to make room for category axis tick mark labels. Normally the category axis is a horizontal axis from left to right like in a bar chart, while AutoMarginWidth can be used ensure that the tick mark labels won't overrun the boundaries of the Chart control itself. To expand vertically, use AutoMarginHeight, whereas to expand both ways, you can use both.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAutoMarginWidth()
		{
			this.AutoMarginWidth = 20;
		}
		/// <summary>
		/// Gets or sets the automatically calculated margin to the left and right of the chart so that the axis can expand in width while still reconciling the height of the plot area so that a portion below is not hidden.
		/// </summary>
		/// <remarks>
		/// <p>This margin is also known as the label margin, used to make room for category axis tick mark labels. Normally the category axis is a horizontal axis from left to right like in a bar chart, while AutoMarginHeight can be used ensure that the tick mark labels won't overrun the boundaries of the Chart control itself. To expand horizontally, use AutoMarginWidth, whereas to expand both ways, you can use both.</p>
		/// </remarks>
		/// <value>The automatically calculated margin to the left and right of the chart so that the axis can expand in width while still reconciling the height of the plot area so that a portion below is not hidden.</value>
		[LocalizedDescription("SeriesViewer_AutoMarginHeight_Property")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(double.NaN)]
		public double AutoMarginHeight
		{
			get
			{
				return this._SeriesViewerImplementation.AutoMarginHeight;
			}

			set
			{

				this._SeriesViewerImplementation.AutoMarginHeight = value;
			}
		}
		/// <summary>
		/// Determines whether the 'AutoMarginHeight' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'AutoMarginHeight' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializeAutoMarginHeight()
		{
			return !double.IsNaN(this.AutoMarginHeight);
		}
		/// <summary>
		/// Resets the 'AutoMarginHeight' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is double.NaN. This margin is also known as the label margin, used to make room for category axis tick mark labels. Normally the category axis is a horizontal axis from left to right like in a bar chart, while AutoMarginHeight can be used ensure that the tick mark labels won't overrun the boundaries of the Chart control itself. To expand horizontally, use AutoMarginWidth, whereas to expand both ways, you can use both.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAutoMarginHeight()
		{
			this.AutoMarginHeight = double.NaN;
		}
		/// <summary>
		/// Gets the scaling factor of physical to logical pixels that the chart uses.
		/// </summary>
		/// <remarks>
		/// <p>This value must be 1 or above.</p>
		/// </remarks>
		/// <value>The scaling factor of physical to logical pixels that the chart uses.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double ActualPixelScalingRatio
		{
			get
			{
				return this._SeriesViewerImplementation.ActualPixelScalingRatio;
			}
		}
		/// <summary>
		/// Gets the mini rect with which the Chart.WindowRect is aligned within the ChartViewport.
		/// </summary>
		/// <remarks>
		/// <p>ActualWindowRect gets the rect with which the Chart.WindowRect is aligned within the ChartViewport. It indicates the distance from left to right and top to bottom of the chart control. Unlike Chart.WindowRect, it will always correspond as much as possible to the size of the control.</p>
		/// <p>When data is overlaid using multi-column, stacked-type series (most notably, the AreaSeries, StackedBarSeries, RadarAreaSeries and LineSeries), or viewed current in chart images to horizontal stripes of orange, yellow, red, and blue, negative values are zoomed as-of ActualWindowRect but likewise appear visually upwards from left to right in the opposite direction to that of positive values.</p>
		/// <p>In the ActualWindowRect Height property, note that there also can be cases in which a portion of the chart window lies below the visible axis value negative-most value while one or more series plot positive values - effectively creating a desire to conceal of hide a portion of a negative-value-least value axis. This can be achieved via the ActualWindowRect's Height alone, independently of the values within Chart.WindowRect, since WindowRect must produce an on-screen viewport within itself that includes all chart elements; however within ActualWindowRect we do have the control the extent to which it should encompass below the visible axis to the actual bottom of the page the chart is in.</p>
		/// </remarks>
		/// <value>The mini rect with which the Chart.WindowRect is aligned within the ChartViewport.</value>
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.RectangleConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Rectangle ActualWindowRect
		{
			get
			{
				return (Rectangle)(this._SeriesViewerImplementation.ActualWindowRect);

			}
		}
		/// <summary>
		/// Gets the actual window position within the viewport with which the Win.DataVisualization.SeriesViewer.WindowRect is aligned on the x-axis.
		/// </summary>
		/// <remarks>
		/// <p>The ActualWindowPositionHorizontal property indicates the window position within the viewport with which the Win.DataVisualization.SeriesViewer.WindowRect is horizontally alignment. It is similar to the Overflow property in CSS3. This ActualWindowPositionHorizontal has to do with positioning of the Win.DataVisualization.SeriesViewer.WindowRect within the viewport rather than actual zoom window, so when panning is enabled, it's behaving like a 2D framework scroll box position.</p>
		/// </remarks>
		/// <value>The actual window position within the viewport with which the Win.DataVisualization.SeriesViewer.WindowRect is aligned on the x-axis.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double ActualWindowPositionHorizontal
		{
			get
			{
				return this._SeriesViewerImplementation.ActualWindowPositionHorizontal;
			}
		}
		/// <summary>
		/// Gets the actual window position within the viewport with which the Win.DataVisualization.SeriesViewer.WindowRect is aligned on the y-axis.
		/// </summary>
		/// <remarks>
		/// <p>The ActualWindowPositionVertical property indicates the window position within the viewport with which the Win.DataVisualization.SeriesViewer.WindowRect is aligned on the y-axis. It is similar to the Overflow property in CSS3. This ActualWindowPositionVertical has to do with positioning of the Win.DataVisualization.SeriesViewer.WindowRect within the viewport rather than actual zoom window, so when panning is enabled, it's like a 2D framework scroll box position.</p>
		/// </remarks>
		/// <value>The actual window position within the viewport with which the Win.DataVisualization.SeriesViewer.WindowRect is aligned on the y-axis.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double ActualWindowPositionVertical
		{
			get
			{
				return this._SeriesViewerImplementation.ActualWindowPositionVertical;
			}
		}
        /// <summary>
        /// Gets or indicates whether the chart is currently generating a thumbnail.
        /// </summary>
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsThumbnailRequired
        {
            get
            {
                return this._SeriesViewerImplementation.IsThumbnailRequired;
            }
        }
		/// <summary>
		/// Gets or sets the brush used when rendering the PreviewRect.
		/// </summary>
		/// <remarks>
		/// <p>The PreviewPathStroke property applies the brush used to color the outline of the preview window. When using a native renderer, the stroke color value is used via platform specific setter. You can set the outline color of the preview window as a translucent ShapeColorPairModifierProperties object. Use the SolidColorPreview a built in ShapeColorPairModifierProperties field with values and shapes already configured for you or configure your own. Use the PenLineSize and PenLineCap properties as well to modify the appearance of the preview window.</p>
		/// <p>If you want to learn more about brush/pen, visit <a href="http://msdn.microsoft.com/en-us/library/system.windows.media.pen.aspx">Pen (System.Windows.Media)</a> and <a href="http://msdn.microsoft.com/en-us/library/system.windows.media.brush.aspx">Brush (System.Windows.Media)</a>.</p>
		/// </remarks>
		/// <value>The brush used when rendering the PreviewRect.</value>
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[LocalizedDescription("SeriesViewer_PreviewPathStroke_Property")]
		[LocalizedCategory("LC_Behavior")]

		public Brush PreviewPathStroke
		{
			get
			{
				return this._PreviewPathStroke;
			}

			set
			{
				if (value != this._PreviewPathStroke)
				{
					
					
					this._PreviewPathStroke = value;
                    
                        if (this._PreviewPathStroke == null)
                        {
                            this.Implementation.PreviewPathStroke = null;
                        }
                        else
                        {
                            this.Implementation.PreviewPathStroke = Brush.ToBrush(this._PreviewPathStroke);
                        }
                    

                    
				}
			}
		}
		/// <summary>
		/// Determines whether the 'PreviewPathStroke' property should be persisted during design time serialization by the IDE.
		/// </summary>
		/// <returns>A boolean value indicating whether the 'PreviewPathStroke' property should be persisted during design time serialization by the IDE.</returns>
		protected bool ShouldSerializePreviewPathStroke()
		{
			return !(this.PreviewPathStroke == null);
		}
		/// <summary>
		/// Resets the 'PreviewPathStroke' property to its default value.
		/// </summary>
		/// <remarks>
		/// <p>The default value is null. The PreviewPathStroke property to applies the brush used to color the outline of the preview window. When using a native renderer, the stroke color value is used via platform specific setter. You can set the outline color of the preview window as a translucent ShapeColorPairModifierProperties object. Use the SolidColorPreview a built in ShapeColorPairModifierProperties field with values and shapes already configured for you or configure your own. Use the above mentioned key Series properties as well as PenLineSize and PenLineCap, or the above mentioned key SeriesViewer properties as well as PreviewPathStroke and PenLineSize to modify the appearance of the preview window.
		/// If you want to learn more about brush/pen, visit &lt;a href  =  &quot;http://msdn.microsoft.com/en-us/library/system.windows.media.pen.aspx&quot;&gt;Pen (System.Windows.Media)&lt;/a&gt; and &lt;a href  =  &quot;http://msdn.microsoft.com/en-us/library/system.windows.media.brush.aspx&quot;&gt; Brush (System.Windows.Media)&lt;/a&gt;.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPreviewPathStroke()
		{
			this.PreviewPathStroke = null;
		}
		/// <summary>
		/// Recalculates all of the transformation and scaling factors used for the display.
		/// </summary>
		public void Flush()
		{
			this._SeriesViewerImplementation.Flush();

		}
		/// <summary>
		/// Indicates whether it's valid to perform the fixed zoom operation.
		/// </summary>
		/// <returns>A boolean value indicating whether it's valid to perform the fixed zoom operation.</returns>
		public bool UseFixedAspectZoom()
		{

			return this._SeriesViewerImplementation.UseFixedAspectZoom();
		}
		/// <summary>
		/// Calculates the rectangle for the owning Chart container by backing out the effect of the margins and title from the content rectangle.
		/// </summary>
		/// <returns>The calculated rectangle.</returns>
		/// <remarks>
		/// <p>This calculates the rectangle that for the owning container by backing out the effect of the margins and title from the content rectangle.</p>
		/// </remarks>
		public Rectangle GetContainerRect()
		{
			return (Rectangle)(this._SeriesViewerImplementation.GetContainerRect());


		}
		/// <summary>
		/// Calculates the X and Y offsets for the location of the container by adding in the effect of the margins and title.
		/// </summary>
		/// <remarks>
		/// <p>This can sometimes be helpful if you need to position a container outside of the chart relative to its plot area.</p>
		/// </remarks>
		public Point GetContainerOffsets()
		{
			return (Point)(this._SeriesViewerImplementation.GetContainerOffsets());


		}
		/// <summary>
		/// Use this method to set a specific data source that differs from the default. Give it the Name of the Series or Axis (you may also have to prefix with a pound sign # if dictated the chart type)
		/// </summary>
		/// <remarks>
		/// <p>In the code an IEnumerable collection is passed to the method. The method sets the Source property to the value of the source_ parameter. In addition to the default data source, the containers can have separate data sources.</p>
		/// <p>Data can also be bound to the Value member path or something comparable depending on the M3-5 series in question. The only series with a value member that can be bound to a separate data source than default is the PieSeries whereas the others can more usefully bound to the ItemSource in case it is split between a value and an associated label.</p>
		/// </remarks>
		/// <param name="targetName">A string containing the name of the series.</param>
		/// <param name="source_">The source for the data.</param>
		public void SetSpecificDataSource(string targetName, object source_)
		{
			this._SeriesViewerImplementation.SetSpecificDataSource(targetName, source_);
		}
		/// <summary>
		/// Use this method to remove a specific data source pairing, where Name is the name of a Series or Axis.
		/// </summary>
		/// <param name="targetName">A string containing the name of the series.</param>
		/// <param name="dontUpdate">Set to true to remove the source from the dictionary only; set to false to remove the type of source and re-set the default source.</param>
		public void RemoveSpecificDataSource(string targetName, bool dontUpdate)
		{
			this._SeriesViewerImplementation.RemoveSpecificDataSource(targetName, dontUpdate);
		}
		/// <summary>
		/// Determines whether the backing internal chart bridge should apply the margins to the data being viewed.
		/// </summary>
		/// <returns>A boolean value indicating whether the backing internal chart bridge should apply the margins to the data being viewed.</returns>
		public bool ShouldAddAutoMargins()
		{
			return this._SeriesViewerImplementation.ShouldAddAutoMargins();
		}
		/// <summary>
		/// Resets the zoom of the control.
		/// </summary>
		/// <remarks>
		/// <p>This resets the zoom of the control.</p>
		/// </remarks>
		public void ResetZoom()
		{
			this._SeriesViewerImplementation.ResetZoom();
		}
		/// <summary>
		/// Determines if zooming is enabled on the horizontal axis.
		/// </summary>
		/// <returns>A boolean value indicating if zooming is enabled on the horizontal axis.</returns>
		public bool IsZoomingHorizontallyEnabled()
		{
			return this._SeriesViewerImplementation.IsZoomingHorizontallyEnabled();
		}
		/// <summary>
		/// Indicates whether the view can be zoomed in the vertical direction.
		/// </summary>
		/// <returns>A boolean value indicating whether the view can be zoomed in the vertical direction.</returns>
		public bool IsZoomingVerticallyEnabled()
		{
			return this._SeriesViewerImplementation.IsZoomingVerticallyEnabled();
		}
		/// <summary>
		/// Indicates whether zooming can be performed.
		/// </summary>
		/// <returns>A boolean value indicating whether zooming can be performed.</returns>
		public bool IsZoomingEnabled()
		{
			return this._SeriesViewerImplementation.IsZoomingEnabled();
		}

		/// <summary>
		/// Hides the tooltip currently shown by the chart.
		/// </summary>
		public void HideToolTip()
		{
			this._SeriesViewerImplementation.HideToolTip();
		}

		/// <summary>
		/// Gets the marker brush the chart uses for the series at the given index.
		/// </summary>
		/// <param name="index">The index of the series.</param>
		/// <returns>The marker brush.</returns>
		public Brush GetMarkerBrushByIndex(int index)
		{
			return Brush.FromBrush(this._SeriesViewerImplementation.GetMarkerBrushByIndex(index));
		}

		/// <summary>
		/// Gets the marker outline brush the chart uses for the series at the given index.
		/// </summary>
		/// <param name="index">The index of the series.</param>
		/// <returns>The marker outline brush.</returns>
		public Brush GetMarkerOutlineByIndex(int index)
		{
			return Brush.FromBrush(this._SeriesViewerImplementation.GetMarkerOutlineByIndex(index));
		}

		/// <summary>
		/// Gets or sets the legend used by the chart.
		/// </summary>
		[LocalizedDescription("UltraDataChart_Legend_Property")]
		[LocalizedCategory("LC_Behavior")]
		public LegendBase Legend
		{
			get
			{
				if (this.Implementation.Legend == null)
				{
					return null;
				}
				return (LegendBase)this.Implementation.Legend.ExternalObject;
			}

			set
			{
				if (value == null)
				{
					this.Implementation.Legend = null;
					return;
				}
				this.Implementation.Legend = value.Implementation;
			}
		}
		/// <summary>
		/// Determines whether the 'Legend' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeLegend()
		{
			return !(this.Legend == null);
		}
		/// <summary>
		/// Resets the 'Legend' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLegend()
		{
			this.Legend = null;
		}

		/// <summary>
		/// Gets or sets the margin around the chart.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("UltraDataChart_ViewerMargin_Property")]
		public WinForm_Padding ViewerMargin
		{
			get
			{
				return this.GetMargin(MarginType.Chart, (SeriesViewer)this.Implementation.ExternalObject);
			}

			set
			{
				this.SetMargin(MarginType.Chart, value);
			}
		}
		/// <summary>
		/// Determines whether the 'ViewerMargin' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeViewerMargin()
		{
			return this.ViewerMargin != WinForm_Padding.Empty;
		}
		/// <summary>
		/// Resets the 'ViewerMargin' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetViewerMargin()
		{
			this.ViewerMargin = WinForm_Padding.Empty;
		}

		/// <summary>
		/// Gets the series shown by the chart.
		/// </summary>
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("UltraDataChart_Series_Property")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SeriesCollection Series
		{
			get;
			internal set;
		}
		/// <summary>
		/// Determines whether the 'Series' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeSeries()
		{
			return this.Series != null && this.Series.Count > 0;
		}
		/// <summary>
		/// Removes all series from the chart.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSeries()
		{
			if (this.Series != null)
			{
				this.Series.Clear();
			}
		}

		/// <summary>
		/// Gets or sets the font size of the Title text.
		/// </summary>
		[LocalizedDescription("UltraDataChart_TitleFontSize_Property")]
		[LocalizedCategory("LC_Appearance")]
		public double TitleFontSize
		{
			get
			{
				return Infragistics.APIConverters.GetFontSize(this.Implementation.TitleTextStyle);
			}

			set
			{
				this.Implementation.TitleTextStyle = Infragistics.APIConverters.SetFontSize(this.Implementation.TitleTextStyle, value);
			}
		}
		/// <summary>
		/// Determines whether the 'TitleFontSize' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeTitleFontSize()
		{
			return !(this.TitleFontSize == 16);
		}
		/// <summary>
		/// Resets the 'TitleFontSize' property to its default value of 16.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleFontSize()
		{
			this.TitleFontSize = 16;
		}

		/// <summary>
		/// Gets or sets the font family of the Title text.
		/// </summary>
		[LocalizedDescription("UltraDataChart_TitleFontFamily_Property")]
		[LocalizedCategory("LC_Appearance")]
		public string TitleFontFamily
		{
			get
			{
				return Infragistics.APIConverters.GetFontFamily(this.Implementation.TitleTextStyle);
			}

			set
			{
				this.Implementation.TitleTextStyle = Infragistics.APIConverters.SetFontFamily(this.Implementation.TitleTextStyle, value);
			}
		}
		/// <summary>
		/// Determines whether the 'TitleFontFamily' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeTitleFontFamily()
		{
			return this.TitleFontFamily != "Verdana";
		}
		/// <summary>
		/// Resets the 'TitleFontFamily' property to its default value of Verdana.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleFontFamily()
		{
			this.TitleFontFamily = "Verdana";
		}

		/// <summary>
		/// Gets or sets the margin around the Title text.
		/// </summary>
		[LocalizedDescription("UltraDataChart_TitleMargin_Property")]
		[LocalizedCategory("LC_Behavior")]
		public WinForm_Padding TitleMargin
		{
			get
			{
				return this.GetMargin(MarginType.Title, (SeriesViewer)this.Implementation.ExternalObject);
			}

			set
			{
				this.SetMargin(MarginType.Title, value);
			}
		}
		/// <summary>
		/// Determines whether the 'TitleMargin' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeTitleMargin()
		{
			return this.TitleMargin != WinForm_Padding.Empty;
		}
		/// <summary>
		/// Resets the 'TitleMargin' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleMargin()
		{
			this.TitleMargin = WinForm_Padding.Empty;
		}

		/// <summary>
		/// Gets or sets the font style of the Title text.
		/// </summary>
		[LocalizedDescription("UltraDataChart_TitleTextStyle_Property")]
		[LocalizedCategory("LC_Appearance")]
		public System.Drawing.FontStyle TitleTextStyle
		{
			get
			{
				return Infragistics.APIConverters.GetFontStyle(this.Implementation.TitleTextStyle);
			}

			set
			{
				this.Implementation.TitleTextStyle = Infragistics.APIConverters.SetFontStyle(this.Implementation.TitleTextStyle, value);
			}
		}
		/// <summary>
		/// Determines whether the 'TitleTextStyle' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeTitleTextStyle()
		{
			return !(this.TitleTextStyle == System.Drawing.FontStyle.Regular);
		}
		/// <summary>
		/// Resets the 'TitleTextStyle' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextStyle()
		{
			this.TitleTextStyle = System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Gets or sets the font size of the Subtitle text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("UltraDataChart_SubtitleFontSize_Property")]
		public double SubtitleFontSize
		{
			get
			{
				return Infragistics.APIConverters.GetFontSize(this.Implementation.SubtitleTextStyle);
			}

			set
			{
				this.Implementation.SubtitleTextStyle = Infragistics.APIConverters.SetFontSize(this.Implementation.SubtitleTextStyle, value);
			}
		}
		/// <summary>
		/// Determines whether the 'SubtitleFontSize' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeSubtitleFontSize()
		{
			return !(this.SubtitleFontSize == 12);
		}
		/// <summary>
		/// Resets the 'SubtitleFontSize' property to its default value of 12.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSubtitleFontSize()
		{
			this.SubtitleFontSize = 12;
		}

		/// <summary>
		/// Gets or sets the font family of the Subtitle text.
		/// </summary>
		[LocalizedDescription("UltraDataChart_SubtitleFontFamily_Property")]
		[LocalizedCategory("LC_Appearance")]
		public string SubtitleFontFamily
		{
			get
			{
				return Infragistics.APIConverters.GetFontFamily(this.Implementation.SubtitleTextStyle);
			}

			set
			{
				this.Implementation.SubtitleTextStyle = Infragistics.APIConverters.SetFontFamily(this.Implementation.SubtitleTextStyle, value);
			}
		}
		/// <summary>
		/// Determines whether the 'SubtitleFontFamily' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeSubtitleFontFamily()
		{
			return this.SubtitleFontFamily != "Verdana";
		}
		/// <summary>
		/// Resets the 'SubtitleFontFamily' property to its default value of Verdana.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSubtitleFontFamily()
		{
			this.SubtitleFontFamily = "Verdana";
		}

		/// <summary>
		/// Gets or sets the margin around the Subtitle text.
		/// </summary>
		[LocalizedDescription("UltraDataChart_SubtitleMargin_Property")]
		[LocalizedCategory("LC_Behavior")]
		public WinForm_Padding SubtitleMargin
		{
			get
			{
				return this.GetMargin(MarginType.Subtitle, (SeriesViewer)this.Implementation.ExternalObject);
			}

			set
			{
				this.SetMargin(MarginType.Subtitle, value);
			}
		}
		/// <summary>
		/// Determines whether the 'SubtitleMargin' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeSubtitleMargin()
		{
			return this.SubtitleMargin != WinForm_Padding.Empty;
		}
		/// <summary>
		/// Resets the 'SubtitleMargin' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSubtitleMargin()
		{
			this.SubtitleMargin = WinForm_Padding.Empty;
		}

		/// <summary>
		/// Gets or sets the font style of the Subtitle text.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("UltraDataChart_SubtitleTextStyle_Property")]
		public System.Drawing.FontStyle SubtitleTextStyle
		{
			get
			{
				return Infragistics.APIConverters.GetFontStyle(this.Implementation.SubtitleTextStyle);
			}

			set
			{
				this.Implementation.SubtitleTextStyle = Infragistics.APIConverters.SetFontStyle(this.Implementation.SubtitleTextStyle, value);
			}
		}
		/// <summary>
		/// Determines whether the 'SubtitleTextStyle' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeSubtitleTextStyle()
		{
			return !(this.SubtitleTextStyle == System.Drawing.FontStyle.Regular);
		}
		/// <summary>
		/// Resets the 'SubtitleTextStyle' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSubtitleTextStyle()
		{
			this.SubtitleTextStyle = System.Drawing.FontStyle.Regular;
		}

		/// <summary>
		/// Gets or sets the zoomed area of the chart, relative to the full view.
		/// </summary>
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.RectangleConverter))]
		[LocalizedDescription("UltraDataChart_WindowRect_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Rectangle WindowRect
		{
			get
			{
				return (Rectangle)(this._SeriesViewerImplementation.WindowRect);
			}

			set
			{
				this._SeriesViewerImplementation.WindowRect = (Infragistics.Portable.Rect)value;
			}
		}
		/// <summary>
		/// Determines whether the 'WindowRect' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeWindowRect()
		{
			return this.WindowRect != this.DefaultWindowRect;
		}
		/// <summary>
		/// Resets the 'WindowRect' property to the full view.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetWindowRect()
		{
			this.WindowRect = (Rectangle)this.DefaultWindowRect;
		}

		/// <summary>
		/// Gets or sets the name of the channel used to synchronize this chart with other charts.
		/// </summary>
		[LocalizedDescription("UltraDataChart_SyncChannel_Property")]
		[LocalizedCategory("LC_Behavior")]
		public string SyncChannel
		{
			get
			{
				return this._syncChannel;
			}

			set
			{
				this._syncChannel = value;
				Infragistics.Controls.Charts.SyncLink newLink = null;
				if (value != null && value.Length > 0)
				{
					newLink = Infragistics.Controls.Charts.SyncLinkManager.Instance().GetLink(value);
				}
				Infragistics.Controls.Charts.SyncLink oldLink = this.Implementation.ActualSyncLink;
				if (oldLink != null)
				{
					Infragistics.Controls.Charts.SyncLinkManager.Instance().ReleaseLink(oldLink);
				}
				if (newLink != null)
				{
					this.Implementation.ActualSyncLink = newLink;
					return;
				}
				this.Implementation.ActualSyncLink = new Infragistics.Controls.Charts.SyncLink();
			}
		}
		/// <summary>
		/// Determines whether the 'SyncChannel' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeSyncChannel()
		{
			return !(this._syncChannel == null);
		}
		/// <summary>
		/// Resets the 'SyncChannel' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSyncChannel()
		{
			this.SyncChannel = null;
		}

		/// <summary>
		/// Gets or sets whether the chart is synchronized horizontally with the other charts of its channel.
		/// </summary>
		[LocalizedDescription("UltraDataChart_SynchronizeHorizontally_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool SynchronizeHorizontally
		{
			get
			{
				return this._synchronizeHorizontally;
			}

			set
			{
				this._synchronizeHorizontally = value;
				this.Implementation.SyncSettings.SynchronizeHorizontally = value;
			}
		}
		/// <summary>
		/// Determines whether the 'SynchronizeHorizontally' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeSynchronizeHorizontally()
		{
			return !this._synchronizeHorizontally;
		}
		/// <summary>
		/// Resets the 'SynchronizeHorizontally' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSynchronizeHorizontally()
		{
			this.SynchronizeHorizontally = true;
		}

		/// <summary>
		/// Gets or sets whether the chart is synchronized vertically with the other charts of its channel.
		/// </summary>
		[LocalizedDescription("UltraDataChart_SynchronizeVertically_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool SynchronizeVertically
		{
			get
			{
				return this._synchronizeVertically;
			}

			set
			{
				this._synchronizeVertically = value;
				this.Implementation.SyncSettings.SynchronizeVertically = value;
			}
		}
		/// <summary>
		/// Determines whether the 'SynchronizeVertically' property should be persisted during design time serialization by the IDE.
		/// </summary>
		protected bool ShouldSerializeSynchronizeVertically()
		{
			return !this._synchronizeVertically;
		}
		/// <summary>
		/// Resets the 'SynchronizeVertically' property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSynchronizeVertically()
		{
			this.SynchronizeVertically = true;
		}

		internal bool IsDesignMode
		{
			get { return base.DesignMode; }
		}

		internal bool IsInitializing
		{
			get { return this.isInitializing; }
		}

		private void OnCreateSeriesViewer()
		{
			if (Infragistics.Controls.Charts.ChartExternalConversions.Implementation == null)
			{
				Infragistics.Controls.Charts.ChartExternalConversions.Implementation = new WFChartExternalConversions();
			}
			this.Implementation.View.ViewManager.CreateCustomRenderingContainer = new Infragistics.CreateCustomRenderingContainerHandler(() => new RenderingContainer());
			this.Implementation.View.ViewManager.CreateRelativeToolTipContainer = new Infragistics.CreateCompositeContentHandler(() => new RelativeTooltipProxy((System.Windows.Forms.Control)this));
			this.Implementation.View.ViewManager.CreateLegendBadgeContainer = new Infragistics.CreateCustomRenderingContainerHandler(() => new RenderingContainer());
			this.Series = new SeriesCollection(this.Implementation);
			this.Series.CollectionChanged += new NotifyCollectionChangedEventHandler(this.Series_CollectionChanged);
			this.Implementation.ExternalObject = this;
		}

		private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.NewItems != null)
			{
				foreach (object item in e.NewItems)
				{
					StackedSeriesBase stackedSeries = item as StackedSeriesBase;
					if (stackedSeries != null)
					{
						foreach (StackedFragmentSeries fragment in stackedSeries.Series)
						{
							fragment.Implementation.CreateLegendItemContent = stackedSeries.Implementation.CreateLegendItemContent;
						}
					}
				}
			}
		}

		private void SetMargin(MarginType marginType, WinForm_Padding value)
		{
			switch (marginType)
			{
				case MarginType.Chart:
					this.Implementation.LeftMargin = value.Left;
					this.Implementation.TopMargin = value.Top;
					this.Implementation.RightMargin = value.Right;
					this.Implementation.BottomMargin = value.Bottom;
					return;
				case MarginType.Title:
					this.Implementation.TitleLeftMargin = value.Left;
					this.Implementation.TitleTopMargin = value.Top;
					this.Implementation.TitleRightMargin = value.Right;
					this.Implementation.TitleBottomMargin = value.Bottom;
					return;
				case MarginType.Subtitle:
					this.Implementation.SubtitleLeftMargin = value.Left;
					this.Implementation.SubtitleTopMargin = value.Top;
					this.Implementation.SubtitleRightMargin = value.Right;
					this.Implementation.SubtitleBottomMargin = value.Bottom;
					return;
				default:
					return;
			}
		}

		private WinForm_Padding GetMargin(MarginType marginType, SeriesViewer seriesViewer)
		{
			WinForm_Padding margin = WinForm_Padding.Empty;
			switch (marginType)
			{
				case MarginType.Chart:
					if (!double.IsNaN(seriesViewer.Implementation.LeftMargin))
					{
						margin.Left = (int)Math.Ceiling(seriesViewer.Implementation.LeftMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.TopMargin))
					{
						margin.Top = (int)Math.Ceiling(seriesViewer.Implementation.TopMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.RightMargin))
					{
						margin.Right = (int)Math.Ceiling(seriesViewer.Implementation.RightMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.BottomMargin))
					{
						margin.Bottom = (int)Math.Ceiling(seriesViewer.Implementation.BottomMargin);
					}
					break;
				case MarginType.Title:
					if (!double.IsNaN(seriesViewer.Implementation.TitleLeftMargin))
					{
						margin.Left = (int)Math.Ceiling(seriesViewer.Implementation.TitleLeftMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.TitleTopMargin))
					{
						margin.Top = (int)Math.Ceiling(seriesViewer.Implementation.TitleTopMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.TitleRightMargin))
					{
						margin.Right = (int)Math.Ceiling(seriesViewer.Implementation.TitleRightMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.TitleBottomMargin))
					{
						margin.Bottom = (int)Math.Ceiling(seriesViewer.Implementation.TitleBottomMargin);
					}
					break;
				case MarginType.Subtitle:
					if (!double.IsNaN(seriesViewer.Implementation.SubtitleLeftMargin))
					{
						margin.Left = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleLeftMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.SubtitleTopMargin))
					{
						margin.Top = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleTopMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.SubtitleRightMargin))
					{
						margin.Right = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleRightMargin);
					}
					if (!double.IsNaN(seriesViewer.Implementation.SubtitleBottomMargin))
					{
						margin.Bottom = (int)Math.Ceiling(seriesViewer.Implementation.SubtitleBottomMargin);
					}
					break;
				default:
					return WinForm_Padding.Empty;
			}
			return margin;
		}

		private void ResetInternal()
		{
			this.ResetLegend();
			this.ResetViewerMargin();
			this.ResetSeries();
			this.ResetTitleFontSize();
			this.ResetTitleFontFamily();
			this.ResetTitleMargin();
			this.ResetTitleTextStyle();
			this.ResetSubtitleFontSize();
			this.ResetSubtitleFontFamily();
			this.ResetSubtitleMargin();
			this.ResetSubtitleTextStyle();
			this.ResetWindowRect();
			this.ResetSyncChannel();
			this.ResetSynchronizeHorizontally();
			this.ResetSynchronizeVertically();
		}

		internal virtual void OnEndInit()
		{
		}

		private void RaiseSeriesMouseMove(object sender, Infragistics.Controls.Charts.ChartMouseEventArgs args)
		{
			ChartMouseEventArgs eventArgs = new ChartMouseEventArgs(args);
			if (this._seriesMouseMove != null)
			{
				this._seriesMouseMove(this, eventArgs);
			}
		}

		/// <summary>
		/// Occurs when the mouse moves over a series.
		/// </summary>
		[LocalizedDescription("SeriesMouseMove_Event")]
		public event MouseEventHandler SeriesMouseMove
		{
			add
			{
				this._seriesMouseMove += value;
				if (this._seriesMouseMove != null)
				{
					this.Implementation.SeriesMouseMove -= new Infragistics.Controls.Charts.DataChartMouseEventHandler(this.RaiseSeriesMouseMove);
					this.Implementation.SeriesMouseMove += new Infragistics.Controls.Charts.DataChartMouseEventHandler(this.RaiseSeriesMouseMove);
				}
			}
			remove
			{
				this._seriesMouseMove -= value;
				if (this._seriesMouseMove == null)
				{
					this.Implementation.SeriesMouseMove -= new Infragistics.Controls.Charts.DataChartMouseEventHandler(this.RaiseSeriesMouseMove);
				}
			}
		}

		private void RaiseSeriesMouseEnter(object sender, Infragistics.Controls.Charts.ChartMouseEventArgs args)
		{
			ChartMouseEventArgs eventArgs = new ChartMouseEventArgs(args);
			if (this._seriesMouseEnter != null)
			{
				this._seriesMouseEnter(this, eventArgs);
			}
		}

		/// <summary>
		/// Occurs when the mouse enters a series.
		/// </summary>
		[LocalizedDescription("SeriesMouseEnter_Event")]
		public event MouseEventHandler SeriesMouseEnter
		{
			add
			{
				this._seriesMouseEnter += value;
				if (this._seriesMouseEnter != null)
				{
					this.Implementation.SeriesMouseEnter -= new Infragistics.Controls.Charts.DataChartMouseEventHandler(this.RaiseSeriesMouseEnter);
					this.Implementation.SeriesMouseEnter += new Infragistics.Controls.Charts.DataChartMouseEventHandler(this.RaiseSeriesMouseEnter);
				}
			}
			remove
			{
				this._seriesMouseEnter -= value;
				if (this._seriesMouseEnter == null)
				{
					this.Implementation.SeriesMouseEnter -= new Infragistics.Controls.Charts.DataChartMouseEventHandler(this.RaiseSeriesMouseEnter);
				}
			}
		}

		private void RaiseSeriesMouseLeave(object sender, Infragistics.Controls.Charts.ChartMouseEventArgs args)
		{
			ChartMouseEventArgs eventArgs = new ChartMouseEventArgs(args);
			if (this._seriesMouseLeave != null)
			{
				this._seriesMouseLeave(this, eventArgs);
			}
		}

		/// <summary>
		/// Occurs when the mouse leaves a series.
		/// </summary>
		[LocalizedDescription("SeriesMouseLeave_Event")]
		public event MouseEventHandler SeriesMouseLeave
		{
			add
			{
				this._seriesMouseLeave += value;
				if (this._seriesMouseLeave != null)
				{
					this.Implementation.SeriesMouseLeave -= new Infragistics.Controls.Charts.DataChartMouseEventHandler(this.RaiseSeriesMouseLeave);
					this.Implementation.SeriesMouseLeave += new Infragistics.Controls.Charts.DataChartMouseEventHandler(this.RaiseSeriesMouseLeave);
				}
			}
			remove
			{
				this._seriesMouseLeave -= value;
				if (this._seriesMouseLeave == null)
				{
					this.Implementation.SeriesMouseLeave -= new Infragistics.Controls.Charts.DataChartMouseEventHandler(this.RaiseSeriesMouseLeave);
				}
			}
		}

		private void RaiseSeriesMouseLeftButtonDown(object sender, Infragistics.Controls.Charts.DataChartMouseButtonEventArgs args)
		{
			ChartMouseButtonEventArgs eventArgs = new ChartMouseButtonEventArgs(args);
			if (this._seriesMouseLeftButtonDown != null)
			{
				this._seriesMouseLeftButtonDown(this, eventArgs);
			}
		}

		/// <summary>
		/// Occurs when the left mouse button is pressed over a series.
		/// </summary>
		[LocalizedDescription("SeriesMouseLeftButtonDown_Event")]
		public event MouseButtonEventHandler SeriesMouseLeftButtonDown
		{
			add
			{
				this._seriesMouseLeftButtonDown += value;
				if (this._seriesMouseLeftButtonDown != null)
				{
					this.Implementation.SeriesMouseLeftButtonDown -= new Infragistics.Controls.Charts.DataChartMouseButtonEventHandler(this.RaiseSeriesMouseLeftButtonDown);
					this.Implementation.SeriesMouseLeftButtonDown += new Infragistics.Controls.Charts.DataChartMouseButtonEventHandler(this.RaiseSeriesMouseLeftButtonDown);
				}
			}
			remove
			{
				this._seriesMouseLeftButtonDown -= value;
				if (this._seriesMouseLeftButtonDown == null)
				{
					this.Implementation.SeriesMouseLeftButtonDown -= new Infragistics.Controls.Charts.DataChartMouseButtonEventHandler(this.RaiseSeriesMouseLeftButtonDown);
				}
			}
		}

		private void RaiseSeriesMouseLeftButtonUp(object sender, Infragistics.Controls.Charts.DataChartMouseButtonEventArgs args)
		{
			ChartMouseButtonEventArgs eventArgs = new ChartMouseButtonEventArgs(args);
			if (this._seriesMouseLeftButtonUp != null)
			{
				this._seriesMouseLeftButtonUp(this, eventArgs);
			}
		}

		/// <summary>
		/// Occurs when the left mouse button is released over a series.
		/// </summary>
		[LocalizedDescription("SeriesMouseLeftButtonUp_Event")]
		public event MouseButtonEventHandler SeriesMouseLeftButtonUp
		{
			add
			{
				this._seriesMouseLeftButtonUp += value;
				if (this._seriesMouseLeftButtonUp != null)
				{
					this.Implementation.SeriesMouseLeftButtonUp -= new Infragistics.Controls.Charts.DataChartMouseButtonEventHandler(this.RaiseSeriesMouseLeftButtonUp);
					this.Implementation.SeriesMouseLeftButtonUp += new Infragistics.Controls.Charts.DataChartMouseButtonEventHandler(this.RaiseSeriesMouseLeftButtonUp);
				}
			}
			remove
			{
				this._seriesMouseLeftButtonUp -= value;
				if (this._seriesMouseLeftButtonUp == null)
				{
					this.Implementation.SeriesMouseLeftButtonUp -= new Infragistics.Controls.Charts.DataChartMouseButtonEventHandler(this.RaiseSeriesMouseLeftButtonUp);
				}
			}
		}

		private void RaiseSeriesCursorMouseMove(object sender, Infragistics.Controls.Charts.ChartCursorEventArgs args)
		{
			ChartCursorEventArgs eventArgs = new ChartCursorEventArgs(args);
			if (this._seriesCursorMouseMove != null)
			{
				this._seriesCursorMouseMove(this, eventArgs);
			}
		}

		/// <summary>
		/// Occurs when the cursor moves over the chart.
		/// </summary>
		[LocalizedDescription("SeriesCursorMouseMove_Event")]
		public event CursorEventHandler SeriesCursorMouseMove
		{
			add
			{
				this._seriesCursorMouseMove += value;
				if (this._seriesCursorMouseMove != null)
				{
					this.Implementation.SeriesCursorMouseMove -= new Infragistics.Controls.Charts.DataChartCursorEventHandler(this.RaiseSeriesCursorMouseMove);
					this.Implementation.SeriesCursorMouseMove += new Infragistics.Controls.Charts.DataChartCursorEventHandler(this.RaiseSeriesCursorMouseMove);
				}
			}
			remove
			{
				this._seriesCursorMouseMove -= value;
				if (this._seriesCursorMouseMove == null)
				{
					this.Implementation.SeriesCursorMouseMove -= new Infragistics.Controls.Charts.DataChartCursorEventHandler(this.RaiseSeriesCursorMouseMove);
				}
			}
		}

		private void RaiseActualWindowRectChanged(object sender, Infragistics.RectChangedEventArgs args)
		{
			if (this._seriesActualWindowRectChanged != null)
			{
				this._seriesActualWindowRectChanged(this, new RectChangedEventArgs(args));
			}
		}

		/// <summary>
		/// Occurs when the actual window rect changes.
		/// </summary>
		[LocalizedDescription("ActualWindowRectChanged_Event")]
		public event RectChangedEventHandler ActualWindowRectChanged
		{
			add
			{
				this._seriesActualWindowRectChanged += value;
				if (this._seriesActualWindowRectChanged != null)
				{
					this.Implementation.ActualWindowRectChanged -= new Infragistics.RectChangedEventHandler(this.RaiseActualWindowRectChanged);
					this.Implementation.ActualWindowRectChanged += new Infragistics.RectChangedEventHandler(this.RaiseActualWindowRectChanged);
				}
			}
			remove
			{
				this._seriesActualWindowRectChanged -= value;
				if (this._seriesActualWindowRectChanged == null)
				{
					this.Implementation.ActualWindowRectChanged -= new Infragistics.RectChangedEventHandler(this.RaiseActualWindowRectChanged);
				}
			}
		}

		private void RaiseGridAreaRectChanged(object sender, Infragistics.RectChangedEventArgs args)
		{
			if (this._seriesGridAreaRectChanged != null)
			{
				this._seriesGridAreaRectChanged(this, new RectChangedEventArgs(args));
			}
		}

		/// <summary>
		/// Occurs when the grid area rect changes.
		/// </summary>
		[LocalizedDescription("GridAreaRectChanged_Event")]
		public event RectChangedEventHandler GridAreaRectChanged
		{
			add
			{
				this._seriesGridAreaRectChanged += value;
				if (this._seriesGridAreaRectChanged != null)
				{
					this.Implementation.GridAreaRectChanged -= new Infragistics.RectChangedEventHandler(this.RaiseGridAreaRectChanged);
					this.Implementation.GridAreaRectChanged += new Infragistics.RectChangedEventHandler(this.RaiseGridAreaRectChanged);
				}
			}
			remove
			{
				this._seriesGridAreaRectChanged -= value;
				if (this._seriesGridAreaRectChanged == null)
				{
					this.Implementation.GridAreaRectChanged -= new Infragistics.RectChangedEventHandler(this.RaiseGridAreaRectChanged);
				}
			}
		}

		private void RaiseSeriesPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
		{
			if (this._seriesPropertyChanged != null)
			{
				this._seriesPropertyChanged(this, args);
			}
		}

		/// <summary>
		/// Occurs when a property of the chart changes.
		/// </summary>
		[LocalizedDescription("PropertyChanged_Event")]
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				this._seriesPropertyChanged += value;
				if (this._seriesPropertyChanged != null)
				{
					this.Implementation.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.RaiseSeriesPropertyChanged);
					this.Implementation.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.RaiseSeriesPropertyChanged);
				}
			}
			remove
			{
				this._seriesPropertyChanged -= value;
				if (this._seriesPropertyChanged == null)
				{
					this.Implementation.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.RaiseSeriesPropertyChanged);
				}
			}
		}

		private void RaiseSeriesPropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs args)
		{
			PropertyUpdatedEventArgs eventArgs = new PropertyUpdatedEventArgs(args);
			if (this._seriesPropertyUpdated != null)
			{
				this._seriesPropertyUpdated(this, eventArgs);
			}
		}

		/// <summary>
		/// Occurs when a property of the chart is updated.
		/// </summary>
		[LocalizedDescription("PropertyUpdated_Event")]
		public event PropertyUpdatedEventHandler PropertyUpdated
		{
			add
			{
				this._seriesPropertyUpdated += value;
				if (this._seriesPropertyUpdated != null)
				{
					this.Implementation.PropertyUpdated -= new Infragistics.Controls.Charts.PropertyUpdatedEventHandler(this.RaiseSeriesPropertyUpdated);
					this.Implementation.PropertyUpdated += new Infragistics.Controls.Charts.PropertyUpdatedEventHandler(this.RaiseSeriesPropertyUpdated);
				}
			}
			remove
			{
				this._seriesPropertyUpdated -= value;
				if (this._seriesPropertyUpdated == null)
				{
					this.Implementation.PropertyUpdated -= new Infragistics.Controls.Charts.PropertyUpdatedEventHandler(this.RaiseSeriesPropertyUpdated);
				}
			}
		}

		private void RaiseSeriesRefreshCompleted(object sender, EventArgs args)
		{
			if (this._seriesRefreshCompleted != null)
			{
				this._seriesRefreshCompleted(this, args);
			}
		}

		/// <summary>
		/// Occurs when the chart has finished a refresh.
		/// </summary>
		[LocalizedDescription("RefreshCompleted_Event")]
		public event EventHandler RefreshCompleted
		{
			add
			{
				this._seriesRefreshCompleted += value;
				if (this._seriesRefreshCompleted != null)
				{
					this.Implementation.RefreshCompleted -= new RefreshCompletedEventHandler(this.RaiseSeriesRefreshCompleted);
					this.Implementation.RefreshCompleted += new RefreshCompletedEventHandler(this.RaiseSeriesRefreshCompleted);
				}
			}
			remove
			{
				this._seriesRefreshCompleted -= value;
				if (this._seriesRefreshCompleted == null)
				{
					this.Implementation.RefreshCompleted -= new RefreshCompletedEventHandler(this.RaiseSeriesRefreshCompleted);
				}
			}
		}

		private void RaiseWindowRectChanged(object sender, Infragistics.RectChangedEventArgs args)
		{
			if (this._seriesWindowRectChanged != null)
			{
				this._seriesWindowRectChanged(this, new RectChangedEventArgs(args));
			}
		}

		/// <summary>
		/// Occurs when the window rect changes.
		/// </summary>
		[LocalizedDescription("WindowRectChanged_Event")]
		public event RectChangedEventHandler WindowRectChanged
		{
			add
			{
				this._seriesWindowRectChanged += value;
				if (this._seriesWindowRectChanged != null)
				{
					this.Implementation.WindowRectChanged -= new Infragistics.RectChangedEventHandler(this.RaiseWindowRectChanged);
					this.Implementation.WindowRectChanged += new Infragistics.RectChangedEventHandler(this.RaiseWindowRectChanged);
				}
			}
			remove
			{
				this._seriesWindowRectChanged -= value;
				if (this._seriesWindowRectChanged == null)
				{
					this.Implementation.WindowRectChanged -= new Infragistics.RectChangedEventHandler(this.RaiseWindowRectChanged);
				}
			}
		}

		void ISupportInitialize.BeginInit()
		{
			this.isInitializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			this.isInitializing = false;
			this.OnEndInit();
			foreach (Series series in this.Series)
			{
				series.OnEndInit();
			}
		}

		private enum MarginType
		{
			Chart = 0,
			Title = 1,
			Subtitle = 2,
		}
    }
}
