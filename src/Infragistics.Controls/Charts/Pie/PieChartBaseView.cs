using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Input;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Base class for the PieChart and Ring controls.
	/// </summary>
	internal class PieChartBaseView
	{
		internal const double TEXT_MARGIN = 0.0;

		// A flag used to ensure we're only queued up for repaint work once
		private bool _dirty = false;
		private Rect _renderedRect = Rect.Empty;
		private FastReflectionHelper _helper = new FastReflectionHelper();

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="model">The related pie chart control.</param>
		public PieChartBaseView(PieChartBase model)
		{
			this.Model = model;
			this.ViewManager = new PieChartViewManager(this);
		}

		[Weak]
		protected internal PieChartBase Model { get; set; }
		#region Control Lifecycle
		public virtual void OnInit()
		{
			this.FontBrush = null;
			this.ToolTipContext = new PieSliceDataContext();
			this.ToolTipContext.Series = this.Model;
			this.Viewport = Rect.Empty;
			this.Slices = new List<Slice>();
			this.Labels = new List<PieLabel>();
			Model.LegendItemTemplate = new DataTemplate() { Render = LegendTemplates.PieLegendItemRender, Measure = LegendTemplates.DefaultLegendItemMeasure };
			Model.LegendItemBadgeTemplate = new DataTemplate() { Render = LegendTemplates.PieBadgeTemplate, Measure = LegendTemplates.LegendItemBadgeMeasure };
		}

		internal void SetDefaultBrushes()
		{
			Infragistics.BrushCollection brushes = new Infragistics.BrushCollection();
			Infragistics.BrushCollection outlines = new Infragistics.BrushCollection();
			Brush fontBrush;
			FontInfo fi;
			ViewManager.GetDefaultStyle(out brushes, out outlines, out fontBrush, out fi);


			if (Model.Brushes == null)
			{
				Model.Brushes = brushes;
			}

			if (Model.Outlines == null)
			{
				Model.Outlines = outlines;
			}

			this.FontBrush = fontBrush;
			if (Model.TextStyle != null)
			{
				this.Font = Model.GetFontInfo();
			}
			else
			{
				this.Font = fi;
			}
		}
		#endregion //Control Lifecycle

		#region Fill and Outline Properties

		// Brushes in Portable must be transferable to other chart controls. Furthermore, 
		// WinForms supports brush types that are not support in Portable. Therefore, use the Portable
		// Brush class rather than the WinForms class.
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		public Brush FontBrush { get; set; }

		public FontInfo Font { get; set; }
		#endregion //Fill and Outline Properties

		#region Rendering Requests

		#region PieChartRenderingContext

		/// <summary>
		/// Gets the background RenderingContext instance.
		/// </summary>
		protected RenderingContext BackgroundContext { get; set; }

		/// <summary>
		/// Gets the main RenderingContext instance.
		/// </summary>
		protected RenderingContext MainContext { get; set; }

		/// <summary>
		/// Gets the label RenderingContext instance.
		/// </summary>
		protected RenderingContext LabelContext { get; set; }

		/// <summary>
		/// Gets the overlay RenderingContext instance.
		/// </summary>
		protected RenderingContext OverlayContext { get; set; }
		#endregion //PieChartRenderingContext

		/// <summary>
		/// Gets the PieChartViewManager for this control.
		/// </summary>
		protected internal PieChartViewManager ViewManager { get; set; }

		#region Container

		internal void OnContainerProvided(object container)
		{
			if (container == null)
			{
				_dirty = false;
				this.ViewManager.OnContainerProvided(null);
				this.BackgroundContext = null;
				this.MainContext = null;
				this.LabelContext = null;
				this.OverlayContext = null;
			}
			else
			{
				this.ViewManager.OnContainerProvided(container);
				this.BackgroundContext = this.ViewManager.BackgroundContext;
				this.MainContext = this.ViewManager.MainContext;
				this.LabelContext = this.ViewManager.LabelContext;
				this.OverlayContext = this.ViewManager.OverlayContext;
			}
		}

		internal Rect GetContainerRect()
		{
			return this.Viewport;
		}

		internal Point GetContainerOffsets()
		{
			return this.ViewManager.GetContainerOffsets();
		}
		#endregion //Container

		#region Viewport

		// This gets called by the control (sometimes indirectly via the rendering context during layout)
		internal void Resize()
		{
			this.Viewport = this.ViewManager.Resize();

			this.Model.OnSizeUpdated();
		}

		protected internal Rect Viewport { get; set; }
		#endregion //Viewport

		#region Rendering Completion

		protected virtual void MakeDirty()
		{
			if (!_dirty)
			{
				_dirty = true;
				this.ViewManager.QueueWork(Undirty);
			}
		}

		private void Undirty()
		{
			if (_dirty)
			{
				_dirty = false;

				Render();
			}
		}
		#endregion //Rendering Completion

		#endregion //Rendering Requests

		#region Performing rendering

		protected void Render()
		{
			this.EnsureContextFont();

			if (!_renderedRect.IsEmpty)
			{
				if (this.OverlayContext.ShouldRender)
				{
					this.OverlayContext.ClearRectangle(_renderedRect.Left, _renderedRect.Top, _renderedRect.Width, _renderedRect.Height);
				}

				if (this.LabelContext.ShouldRender)
				{
					this.LabelContext.ClearRectangle(_renderedRect.Left, _renderedRect.Top, _renderedRect.Width, _renderedRect.Height);
				}

				if (this.MainContext.ShouldRender)
				{
					this.MainContext.ClearRectangle(_renderedRect.Left, _renderedRect.Top, _renderedRect.Width, _renderedRect.Height);
				}

				if (this.BackgroundContext.ShouldRender)
				{
					this.BackgroundContext.ClearRectangle(_renderedRect.Left, _renderedRect.Top, _renderedRect.Width, _renderedRect.Height);
				}
			}

			this.RenderOverride();
		}

		protected virtual void RenderOverride()
		{
			_renderedRect = this.Viewport;

			if (this.MainContext != null && this.MainContext.ShouldRender)
			{
				foreach (Slice slice in this.Slices)
				{
					if (slice.Visibility == Visibility.Visible)
					{
						Path slicePath = slice.View.GetSlicePath();

						// Set default colors
						this.ViewManager.SetDefaultSliceBrushes(slicePath);

						// Set default stroke thickness
						slicePath.StrokeThickness = 1;

						// Get opacity
						slicePath.Opacity = slice.Opacity;

						// Get fill and outline from slice properties
						if (slice.Background != null)
						{
							slicePath.Fill = slice.Background;
						}
						if (slice.BorderBrush != null)
						{
							slicePath.Stroke = slice.BorderBrush;
						}

						// do we have a slice style? apply it
						if (slice.Style != null)
						{
							this.MainContext.ApplyStyle(slicePath, slice.Style);
						}

						// Do we have any transforms?
						if (slicePath.RenderTransform != null)
						{
							this.MainContext.Save();
							this.MainContext.ApplyTransform(slicePath.RenderTransform);
						}

						// Keep current values of fill and stroke
						Brush fill = slicePath.Fill;
						Brush stroke = slicePath.Stroke;

						// Center gradient brushes before rendering
						bool didReset = this.CenterRadialBrushes(slice, slicePath, this.MainContext);

						this.MainContext.RenderPath(slicePath);

						// Restore fill and stroke
						if (didReset)
						{
							slicePath.Fill = fill;
							slicePath.Stroke = stroke;
						}

						if (slicePath.RenderTransform != null)
						{
							this.MainContext.Restore();
						}
					}
				}
			}

            if(this.LabelContext != null && this.LabelContext.ShouldRender)
            {
		        FontInfo fontInfo = this.Font;
		        if (this.Model.TextStyle != null)
		        {
			        fontInfo = this.Model.GetFontInfo();
		        }

		        this.LabelContext.SetFontInfo(fontInfo);

		        foreach (PieLabel label in this.Labels)
		        {
			        if (label.Visibility == Visibility.Visible)
			        {
				        TextBlock textBlock = label.Label as TextBlock;
				        if (textBlock != null)
				        {
					        textBlock.Fill = this.FontBrush;
					        this.LabelContext.RenderTextBlock(textBlock);
				        }

				        Brush leaderBrush = label.Slice.Background;
				        if (label.Slice.Style != null)
				        {
					        Path labelSlicePath = new Path();
					        this.MainContext.ApplyStyle(labelSlicePath, label.Slice.Style);
					        leaderBrush = labelSlicePath.Fill;
				        }

				        if (this.Model.LeaderLineType != LeaderLineType.Straight && label.LeaderLinePath != null)
				        {
					        label.LeaderLinePath.Stroke = leaderBrush;
					        label.LeaderLinePath.StrokeThickness = 1.0;
					        if (this.Model.LeaderLineStyle != null)
					        {
						        this.LabelContext.ApplyStyle(label.LeaderLinePath, this.Model.LeaderLineStyle);
					        }

					        this.LabelContext.RenderPath(label.LeaderLinePath);
				        }

				        if (this.Model.LeaderLineType == LeaderLineType.Straight && label.LeaderLine != null)
				        {
					        label.LeaderLine.Stroke = leaderBrush;
					        label.LeaderLine.StrokeThickness = 1.0;
					        if (this.Model.LeaderLineStyle != null)
					        {
						        this.LabelContext.ApplyStyle(label.LeaderLine, this.Model.LeaderLineStyle);
					        }

					        this.LabelContext.RenderLine(label.LeaderLine);
				        }
			        }
		        }
            }
		}

		/// <summary>
		/// Centers Radial gradient brushes in slices before rendering.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="slicePath"></param>
		/// <param name="slice"></param>
		/// <returns>Returns true if a radialgradientbrush has been centered.</returns>
		private bool CenterRadialBrushes(Slice slice, Path slicePath, Infragistics.RenderingContext context)
		{
			return false;
		}		
		#endregion //Performing rendering

		#region Mouse Events
		/// <summary>
		/// Called when the mouse moves over the surface of the chart.
		/// </summary>
		/// <param name="p"></param>
		/// <param name="onMouseMove"></param>
		/// <param name="isFinger"></param>
		public void CanvasMouseMove(Point p, bool onMouseMove, bool isFinger)
		{
			// Already hot?
			Slice oldSlice = this.ActiveSlice;

			// Get index from mouse position
			this.UpdateActiveSlice(p);

			// Is mouse over a different slice now? Raise ItemMouseLeft
			if (oldSlice != null && this.ActiveSlice != oldSlice)
			{
				MouseEventArgs arg = new MouseEventArgs() { Position = p };
				this.Model.ItemMouseLeft(oldSlice, arg);
			}

			if (this.ActiveSlice != null)
			{
				MouseEventArgs arg = new MouseEventArgs() { Position = p };
			    this.Model.ItemMouseMoved(this.ActiveSlice, arg);
			}
		}

		public void CanvasMouseLeave(Point p)
		{
			Slice oldSlice = this.ActiveSlice;
			this.UpdateActiveSlice(p);
			MouseEventArgs arg = new MouseEventArgs() { Position = p };
			this.Model.ItemMouseLeft(oldSlice, arg);
		}

		public void CanvasMouseDown(Point p)
		{
		    this.UpdateActiveSlice(p);
		}

		public void CanvasMouseUp(Point p)
		{
		    MouseButtonEventArgs arg = new MouseButtonEventArgs() { Position = p };

		    bool performSliceClickAction = true;
		    PieLabel containingLabel = null;
		    foreach (var label in this.Labels)
		    {
			    bool containsPoint = label.Bounds.Contains(p);
			    if (containsPoint)
			    {
				    containingLabel = label;
				    performSliceClickAction = this.Model.LabelClicked(label.Slice, arg);
				    break;
			    }
		    }

		    this.UpdateActiveSlice(p);

		    if (this.ActiveSlice == null && performSliceClickAction && containingLabel != null)
		    {
			    // fire slice clicked
			    this.Model.SliceClicked(containingLabel.Slice, arg);
		    }
		    else if (this.ActiveSlice != null && performSliceClickAction)
		    {
			    this.Model.SliceClicked(this.ActiveSlice, arg);
		    }
		}

		#endregion //Mouse Events

		#region Slices

		protected Slice ActiveSlice { get; set; }

		/// <summary>
		/// Updates the ActiveSlice based on input Point.
		/// </summary>
		/// <param name="p"></param>
		void UpdateActiveSlice(Point p)
		{
			this.ActiveSlice = null;

			for (int i = 0; i < this.Slices.Count; i++)
			{
				if (this.Slices[i].Visibility == Visibility.Visible && this.Slices[i].ContainsPoint(p))
				{
					this.ActiveSlice = this.Slices[i];
					return;
				}
			}
		}

		private void SizeUpdated()
		{
			this.Model.OnSizeUpdated();
		}

		internal void CloseToolTip()
		{
			this.HideTooltip();
		}

		internal void UpdateToolTip(object item, object args)
		{
			MouseEventArgs mouseEventArgs = (MouseEventArgs)args;
			this.UpdateToolTip(mouseEventArgs.Position, item, args);

		}

		protected List<Slice> Slices { get; set; }

		internal Slice SliceCreate()
		{
			Slice slice = new Slice();
			slice.Owner = this.Model;
			this.Slices.Add(slice);
			return slice;
		}

		internal void SliceActivate(Slice slice)
		{
			slice.Visibility = Visibility.Visible;
		}

		internal void SliceDeactivate(Slice slice)
		{
			slice.Visibility = Visibility.Collapsed;
		}

		internal void SliceDestroy(Slice slice)
		{
			slice.Owner = null;
			this.Slices.Remove(slice);
		}
		#endregion //Slices

		#region Labels
		protected List<PieLabel> Labels { get; set; }

		internal PieLabel LabelCreate()
		{
			PieLabel label = new PieLabel();
			if (this.Model.LeaderLineType == LeaderLineType.Straight)
			{
				label.LeaderLine = new Infragistics.Portable.Graphics.Shapes.Line();
			}
			else
			{
				label.LeaderLinePath = new Path();
				PathGeometry figures = new PathGeometry();
				figures.Figures.Add(new PathFigure());
				figures.Figures[0].Segments.Add(new BezierSegment());

				label.LeaderLinePath.Data = figures;
			}

			this.Labels.Add(label);
			return label;
		}

		internal void LabelActivate(PieLabel label)
		{
			label.Visibility = Visibility.Visible;
		}

		internal void LabelDeactivate(PieLabel label)
		{
			label.Visibility = Visibility.Collapsed;
		}

		internal void LabelDestroy(PieLabel label)
		{
			this.Labels.Remove(label);
		}

		internal void UpdateLabelLeaderLine(PieLabel label)
		{
			if ((this.Model.LeaderLineType != LeaderLineType.Straight && label.LeaderLinePath != null) ||
				(this.Model.LeaderLineType == LeaderLineType.Straight && label.LeaderLine != null))
			{
				return;
			}

			if (this.Model.LeaderLineType == LeaderLineType.Straight)
			{
				label.LeaderLinePath = null;
				label.LeaderLine = new Infragistics.Portable.Graphics.Shapes.Line();
			}
			else
			{
				label.LeaderLine = null;
				label.LeaderLinePath = new Path();
				PathGeometry figures = new PathGeometry();
				figures.Figures.Add(new PathFigure());
				figures.Figures[0].Segments.Add(new BezierSegment());

				label.LeaderLinePath.Data = figures;
			}
		}
		#endregion //Labels

		#region Slice Appearance

		internal void SetSliceAppearance(Slice slice)
		{
			if (this.Model.OthersCategoryStyle != null && slice.IsOthersSlice)
			{
				slice.Style = this.Model.OthersCategoryStyle;
			}
			else if (slice.IsSelected && this.Model.AllowSliceSelection && this.Model.SelectedStyle != null)
			{
				slice.Style = this.Model.SelectedStyle;
			}
			else
			{
				// Clear style
				slice.Style = null;

				Brush background;
				if (this.Model.Brushes != null && slice.Index >= 0 && this.Model.Brushes.Count > 0)
				{
					background = this.Model.Brushes[slice.Index % this.Model.Brushes.Count];
				}
				else
				{
					background = null;
				}

				Brush border;
				if (this.Model.Outlines != null && slice.Index >= 0 && this.Model.Outlines.Count > 0)
				{
					border = this.Model.Outlines[slice.Index % this.Model.Outlines.Count];
				}
				else
				{
					border = null;
				}

				slice.Background = background;
				slice.BorderBrush = border;
			}
		}

		#endregion //Slice Appearance

		internal object GetLabel(Slice slice)
		{
			if (slice == null || slice.Label == null)
			{
				if (slice != null && slice.DataContext != null)
				{
                    _helper.PropertyName = Model.LabelMemberPath;
                    object value = _helper.GetPropertyValue(slice.DataContext);

					if (value != null)
					{
						return value.ToString();
					}

					return string.Empty;
				}
				return this.Model.LabelMemberPath;
			}
			PieLabel label = slice.Label;
			object controlContent = label.Label;

			TextBlock textBlock = controlContent as TextBlock;
			if (textBlock != null)
			{
				return textBlock.Text;
			}
			return controlContent;
		}

		internal double GetDesiredWidth(object element)
		{
			TextBlock textBlock = element as TextBlock;
			if (textBlock != null && textBlock.Text != null)
			{
				return this.LabelContext.MeasureTextWidth(textBlock.Text) + TEXT_MARGIN;
			}

			return 0.0;
		}

		public double FontHeight { get; set; }

		internal void UpdateCurrentFontHeight()
		{
			this.FontHeight = FontUtil.GetCurrentFontHeight(this.ViewManager.GetOwnerFont());
		}

		internal double GetDesiredHeight(object element)
		{
            return this.FontHeight + TEXT_MARGIN;
		}

		internal Rect GetLabelBounds(PieLabel label)
		{
			object element = label.Label;

			TextBlock textBlock = element as TextBlock;
			if (textBlock != null)
			{
                double width = this.GetDesiredWidth(element);
                double height = this.GetDesiredHeight(element);
				return new Rect(0, 0, width, height);
			}

			return Rect.Empty;
		}

		internal Size UpdatePieViewport()
		{
			return new Size(this.Viewport.Width, this.Viewport.Height);
		}

		internal void UpdateLabelPosition(PieLabel label, double x, double y)
		{
			TextBlock textBlock = label.Label as TextBlock;

			if (textBlock != null)
			{
				textBlock.CanvasLeft = x;
				textBlock.CanvasTop = y;
			}

			this.MakeDirty();
		}

		internal void UpdateToolTipContent(object toolTip)
		{
			this.UpdateToolTipValue(toolTip);
		}

		internal void UpdateView()
		{
			this.MakeDirty();
		}

		internal void LabelPreMeasure()
		{
			this.EnsureContextFont();
		}

		private void EnsureContextFont()
		{
			FontInfo fontInfo = this.Font;
			if (this.Model.TextStyle != null)
			{
				fontInfo = this.Model.GetFontInfo();
			}

			if (this.LabelContext != null)
			{
				this.LabelContext.SetFontInfo(fontInfo);
			}
		}

		internal void OnContainerResized(double width, double height)
		{
			this.ViewManager.OnContainerResized(width, height);
		}

		internal void NotifyContainerResized()
		{
			this.ViewManager.NotifyContainerResized();
		}

		#region Tooltips
		protected Point ToolTipPosition { get; set; }

		protected object ToolTipItem { get; set; }

		protected bool ToolTipVisible { get; set; }

		protected PieSliceDataContext ToolTipContext { get; set; }

		internal void HideTooltip()
		{
			if (this.ToolTipVisible)
			{
				this.ToolTipVisible = false;

				this.ViewManager.HideTooltip(this.ToolTipContext);
			}
		}

		internal void UpdateToolTipValue(object p)
		{
			this.ViewManager.UpdateTooltipValue(p);
		}

		internal void UpdateToolTip(Point pt, object item, object data)
		{
			this.ToolTipVisible = true;
			this.ToolTipPosition = pt;
			if (item == null)
			{
				this.ToolTipItem = null;
				this.ToolTipContext.Item = null;
			}
			else
			{
				Slice slice = (Slice)item;
				this.ToolTipItem = slice.DataContext;
				this.ToolTipContext.Item = slice.DataContext;
				this.ToolTipContext.Slice = slice;
			}

			var offsets = this.Model.GetContainerOffsets();
            Point position = new Point(pt.X + 15 + offsets.X, pt.Y + 15 + offsets.Y);
			this.ViewManager.UpdateTooltipPosition(position, this.ToolTipContext);
		}
		#endregion //Tooltips

		internal void StyleUpdated()
		{
			this.SetDefaultBrushes();
			this.UpdateCurrentFontHeight();

			this.Model.RenderChart();
		}

		internal void OnIsSurfaceInteractionDisabledChanged()
		{
			this.ViewManager.OnIsSurfaceInteractionDisabledChanged(Model.IsSurfaceInteractionDisabled);
		}

		internal object GetContainer()
		{
			return this.ViewManager.GetContainer();
		}

		internal void Flush()
		{
			if (_dirty)
			{ 
				Undirty();
			}
		}

		internal bool Ready()
		{
			return this.GetContainer() != null;
		}

		public void ExportViewData(PieChartVisualData visualData)
		{
			this.ViewManager.ExportViewData(visualData);
		}

		public bool IsValid()
		{
			return true;
		}

		public void PreRender()
		{
		}

		internal Infragistics.Portable.Graphics.Media.Brush GetActualBackground(Slice slice)
		{
			Brush styleBackground = this.ViewManager.GetStyleBackground(slice.Style);
			if (styleBackground != null)
			{
				return styleBackground;
			}
			else
			{
				return slice.Background;
			}
		}

		internal Infragistics.Portable.Graphics.Media.Brush GetActualOutline(Slice slice)
		{
			Brush styleOutline = this.ViewManager.GetStyleOutline(slice.Style);
			if (styleOutline != null)
			{
				return styleOutline;
			}
			else
			{
				return slice.BorderBrush;
			}
		}

		internal double GetActualOutlineThickness(Slice slice)
		{
			return this.ViewManager.GetStyleOutlineThickness(slice.Style);
		}

		internal double GetStrokeThicknessFromStyle(Style style)
		{
			return this.ViewManager.GetStyleOutlineThickness(style);
		}

		internal double GetUnselectedStrokeThickness()
		{
			foreach (Slice slice in this.Slices)
			{
				if (slice.IsSelected == false)
				{
					return slice.StrokeThickness;
				}
			}

			return double.NaN;
		}

		public object GetOriginalEvent(object args)
		{
			return this.ViewManager.EventProxy.OriginalEvent;
		}
	}
}
