using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the series whose items stand in the slots of a category axis and whose values are
    /// measured on a numeric axis.
    /// </summary>
    internal abstract class CategorySeries : MarkerSeries
    {
        public static readonly DependencyProperty IsCustomCategoryStyleAllowedProperty = Register("IsCustomCategoryStyleAllowed", typeof(bool), false);
        public static readonly DependencyProperty IsCustomCategoryMarkerStyleAllowedProperty = Register("IsCustomCategoryMarkerStyleAllowed", typeof(bool), false);
        public static readonly DependencyProperty UseHighMarkerFidelityProperty = Register("UseHighMarkerFidelity", typeof(bool), false);
        public static readonly DependencyProperty TransitionInModeProperty = Register("TransitionInMode", typeof(CategoryTransitionInMode), CategoryTransitionInMode.Auto);
        public static readonly DependencyProperty IsTransitionInEnabledProperty = Register("IsTransitionInEnabled", typeof(bool), false);

        /// <summary>Occurs as each slot is drawn, when IsCustomCategoryStyleAllowed.</summary>
        public event AssigningCategoryStyleEventHandler AssigningCategoryStyle;

        /// <summary>Occurs as each marker is drawn, when IsCustomCategoryMarkerStyleAllowed.</summary>
        public event AssigningCategoryMarkerStyleEventHandler AssigningCategoryMarkerStyle;

        /// <summary>Gets or sets whether AssigningCategoryStyle is raised.</summary>
        public bool IsCustomCategoryStyleAllowed { get { return (bool)this.GetValue(IsCustomCategoryStyleAllowedProperty); } set { this.SetValue(IsCustomCategoryStyleAllowedProperty, value); } }

        /// <summary>Gets or sets whether AssigningCategoryMarkerStyle is raised.</summary>
        public bool IsCustomCategoryMarkerStyleAllowed { get { return (bool)this.GetValue(IsCustomCategoryMarkerStyleAllowedProperty); } set { this.SetValue(IsCustomCategoryMarkerStyleAllowedProperty, value); } }

        /// <summary>Gets or sets whether every item gets a marker, however close the items stand.</summary>
        public bool UseHighMarkerFidelity { get { return (bool)this.GetValue(UseHighMarkerFidelityProperty); } set { this.SetValue(UseHighMarkerFidelityProperty, value); } }

        /// <summary>Gets or sets how the series enters.</summary>
        public CategoryTransitionInMode TransitionInMode { get { return (CategoryTransitionInMode)this.GetValue(TransitionInModeProperty); } set { this.SetValue(TransitionInModeProperty, value); } }

        /// <summary>Gets or sets whether the series animates in.</summary>
        public bool IsTransitionInEnabled { get { return (bool)this.GetValue(IsTransitionInEnabledProperty); } set { this.SetValue(IsTransitionInEnabledProperty, value); } }

        /// <inheritdoc />
        public override bool IsCategory { get { return true; } }

        /// <summary>Gets the category axis of the series.</summary>
        internal abstract CategoryAxisBase CategoryAxis { get; }

        /// <summary>Gets the value axis of the series.</summary>
        internal abstract NumericAxisBase ValueAxis { get; }

        /// <inheritdoc />
        internal override IEnumerable<Axis> GetAxes()
        {
            return new Axis[] { this.CategoryAxis, this.ValueAxis };
        }

        /// <inheritdoc />
        internal override bool IsReadyToRender()
        {
            return base.IsReadyToRender() && this.CategoryAxis != null && this.ValueAxis != null;
        }

        internal bool HasAssigningCategoryStyle
        {
            get { return this.IsCustomCategoryStyleAllowed && this.AssigningCategoryStyle != null; }
        }

        internal bool HasAssigningCategoryMarkerStyle
        {
            get { return this.IsCustomCategoryMarkerStyleAllowed && this.AssigningCategoryMarkerStyle != null; }
        }

        /// <summary>Raises AssigningCategoryStyle.</summary>
        internal void RaiseAssigningCategoryStyle(AssigningCategoryStyleEventArgs args)
        {
            if (this.AssigningCategoryStyle != null)
            {
                this.AssigningCategoryStyle(this, args);
            }
        }

        /// <summary>Raises AssigningCategoryMarkerStyle.</summary>
        internal void RaiseAssigningCategoryMarkerStyle(AssigningCategoryMarkerStyleEventArgs args)
        {
            if (this.AssigningCategoryMarkerStyle != null)
            {
                this.AssigningCategoryMarkerStyle(this, args);
            }
        }

        /// <summary>
        /// Raises AssigningCategoryStyle for the items from one index to another, and applies the style
        /// the handler leaves: the fill to the filled shape, stroke and thickness to the outlined one,
        /// the opacity to both.
        /// </summary>
        internal void RestyleSlot(int startIndex, int endIndex, Shape fillShape, Shape strokeShape)
        {
            if (!this.HasAssigningCategoryStyle)
            {
                return;
            }

            Style style = new Style
            {
                Fill = fillShape != null ? fillShape.Fill : null,
                Stroke = strokeShape != null ? strokeShape.Stroke : null,
                StrokeThickness = strokeShape != null ? strokeShape.StrokeThickness : double.NaN,
                Opacity = this.Opacity
            };
            this.RaiseAssigningCategoryStyle(new AssigningCategoryStyleEventArgs { Item = this.Data[startIndex], StartIndex = startIndex, EndIndex = endIndex, SlotBrush = this.ActualBrush, SlotStyle = style });
            if (fillShape != null)
            {
                fillShape.Fill = style.Fill;
            }

            if (strokeShape != null)
            {
                strokeShape.Stroke = style.Stroke;
                strokeShape.StrokeThickness = double.IsNaN(style.StrokeThickness) ? strokeShape.StrokeThickness : style.StrokeThickness;
            }

            if (!double.IsNaN(style.Opacity) && style.Opacity != this.Opacity)
            {
                foreach (Shape shape in new[] { fillShape, strokeShape })
                {
                    if (shape != null)
                    {
                        shape.Opacity = style.Opacity;
                    }
                }
            }
        }

        /// <summary>
        /// Draws the marker of an item in the series' marker brushes, or in those an
        /// AssigningCategoryMarkerStyle handler gives.
        /// </summary>
        internal void DrawCategoryMarker(RenderingContext context, int index, Point center, MarkerType type)
        {
            Marker marker = new Marker { Brush = this.ActualMarkerBrush, Outline = this.ActualMarkerOutline };
            if (this.HasAssigningCategoryMarkerStyle)
            {
                this.RaiseAssigningCategoryMarkerStyle(new AssigningCategoryMarkerStyleEventArgs { Item = this.Data[index], StartIndex = index, EndIndex = index, SlotBrush = this.ActualBrush, Marker = marker });
            }

            this.DrawMarker(context, index, center, type, marker.Brush, marker.Outline);
        }

        #region Placement

        /// <summary>
        /// Gets the pixel of the value axis' reference value, clamped to the plot area.
        /// </summary>
        internal double GetReferencePixel()
        {
            NumericAxisBase axis = this.ValueAxis;
            ScalerParams p = axis.GetScalerParams();
            double reference = axis.ActualIsLogarithmic ? axis.ActualMinimumValue : axis.ReferenceValue;
            double pixel = axis.GetScaledValue(reference, p);
            Rect viewport = p.ViewportRect;
            return axis.IsVertical ? Math.Max(viewport.Top, Math.Min(viewport.Bottom, pixel)) : Math.Max(viewport.Left, Math.Min(viewport.Right, pixel));
        }

        /// <summary>
        /// Gets the pixel along the category axis of an item's centre.
        /// </summary>
        internal double CategoryPixel(double index, ScalerParams p)
        {
            return this.CategoryAxis.UnitToPixel(this.CategoryAxis.IndexToUnit(index), p) + this.GetOffsetValue();
        }

        /// <summary>
        /// Gets the column-like series that share this series' category axis, in chart order.
        /// </summary>
        internal IList<CategorySeries> Cluster
        {
            get
            {
                if (this.SeriesViewer == null)
                {
                    return new CategorySeries[] { this };
                }

                return this.SeriesViewer.Series.OfType<CategorySeries>()
                    .Where(s => s.CategoryAxis == this.CategoryAxis && s.PreferredCategoryMode != CategoryMode.Mode0 && s.Visibility == Visibility.Visible)
                    .ToList();
            }
        }

        /// <summary>
        /// Gets the width in pixels of the series' column in a slot; 0 for series that are not column-like.
        /// </summary>
        public double GetCategoryWidth()
        {
            CategoryAxisBase axis = this.CategoryAxis;
            if (axis == null || this.PreferredCategoryMode == CategoryMode.Mode0)
            {
                return 0;
            }

            int count = Math.Max(1, this.Cluster.Count);
            double gap = Math.Max(0, Math.Min(1, axis.Gap));
            double overlap = Math.Max(-1, Math.Min(1, axis.Overlap));
            double room = axis.GetSlotWidth(axis.GetScalerParams()) * (1 - gap);
            return room / (count - (count - 1) * overlap);
        }

        /// <summary>
        /// Gets the offset in pixels of the series' column centre from its slot's centre.
        /// </summary>
        public double GetOffsetValue()
        {
            CategoryAxisBase axis = this.CategoryAxis;
            if (axis == null || this.PreferredCategoryMode == CategoryMode.Mode0)
            {
                return 0;
            }

            IList<CategorySeries> cluster = this.Cluster;
            int position = Math.Max(0, cluster.IndexOf(this));
            double width = this.GetCategoryWidth();
            double overlap = Math.Max(-1, Math.Min(1, axis.Overlap));
            double room = width * (cluster.Count - (cluster.Count - 1) * overlap);
            double offset = -room / 2 + width / 2 + position * width * (1 - overlap);
            return axis.IsVertical != axis.IsInverted ? -offset : offset;
        }

        /// <summary>
        /// Gets the width in pixels of one item's slot.
        /// </summary>
        public override double GetItemSpan()
        {
            return this.CategoryAxis != null ? this.CategoryAxis.GetSlotWidth(this.CategoryAxis.GetScalerParams()) : 0;
        }

        /// <summary>
        /// Gets the items from one index to another.
        /// </summary>
        public object[] GetCategoryItems(int startIndex, int endIndex)
        {
            List<object> items = new List<object>();
            for (int i = Math.Max(0, startIndex); i <= endIndex && i < this.ItemCount; i++)
            {
                items.Add(this.Data[i]);
            }

            return items.ToArray();
        }

        /// <inheritdoc />
        public override double GetExactItemIndex(Point world)
        {
            CategoryAxisBase axis = this.CategoryAxis;
            if (axis == null || this.ItemCount == 0 || world == null)
            {
                return double.NaN;
            }

            return axis.UnitToIndex(axis.WorldToUnit(world));
        }

        /// <inheritdoc />
        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            double exact = this.GetExactItemIndex(world);
            if (double.IsNaN(exact))
            {
                return -1;
            }

            int index = Math.Min(this.ItemCount - 1, (int)Math.Floor(exact + 1e-9));
            while (skipUnknowns && index >= 0 && double.IsNaN(this.GetItemValue(index)))
            {
                index--;
            }

            return index;
        }

        /// <inheritdoc />
        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            double exact = this.GetExactItemIndex(world);
            if (double.IsNaN(exact))
            {
                return -1;
            }

            int index = Math.Max(0, (int)Math.Ceiling(exact - 1e-9));
            while (skipUnknowns && index < this.ItemCount && double.IsNaN(this.GetItemValue(index)))
            {
                index++;
            }

            return index < this.ItemCount ? index : -1;
        }

        /// <summary>
        /// Gets the value of an item that look-ups and hit-tests use.
        /// </summary>
        internal abstract double GetItemValue(int index);

        /// <inheritdoc />
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesValue(world, useInterpolation, skipUnknowns, this.GetItemValue);
        }

        /// <summary>
        /// Gets a value of the items at a world point, read by valueOf: the nearest item's or interpolated.
        /// </summary>
        internal double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns, Func<int, double> valueOf)
        {
            double exact = this.GetExactItemIndex(world);
            if (double.IsNaN(exact))
            {
                return double.NaN;
            }

            exact = Math.Max(0, Math.Min(this.ItemCount - 1, exact));
            if (!useInterpolation)
            {
                int index = (int)Math.Round(exact);
                double value = valueOf(index);
                if (double.IsNaN(value) && skipUnknowns)
                {
                    int previous = this.GetPreviousOrExactIndex(world, true);
                    int next = this.GetNextOrExactIndex(world, true);
                    int nearest = previous < 0 ? next : next < 0 ? previous : (exact - previous <= next - exact ? previous : next);
                    value = nearest >= 0 ? valueOf(nearest) : double.NaN;
                }

                return value;
            }

            int before = this.GetPreviousOrExactIndex(world, skipUnknowns);
            int after = this.GetNextOrExactIndex(world, skipUnknowns);
            if (before < 0 || after < 0)
            {
                return before >= 0 ? valueOf(before) : after >= 0 ? valueOf(after) : double.NaN;
            }

            if (before == after)
            {
                return valueOf(before);
            }

            double t = (exact - before) / (after - before);
            return valueOf(before) + t * (valueOf(after) - valueOf(before));
        }

        /// <inheritdoc />
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetValuePosition(world, useInterpolation, this.GetSeriesValue(world, useInterpolation, skipUnknowns));
        }

        /// <summary>
        /// Gets the pixel of a value at the item position of a world point.
        /// </summary>
        internal Point GetValuePosition(Point world, bool useInterpolation, double value)
        {
            double exact = this.GetExactItemIndex(world);
            if (double.IsNaN(value) || double.IsNaN(exact))
            {
                return new Point(double.NaN, double.NaN);
            }

            double index = useInterpolation ? Math.Max(0, Math.Min(this.ItemCount - 1, exact)) : Math.Round(Math.Max(0, Math.Min(this.ItemCount - 1, exact)));
            return this.ItemPoint(index, value);
        }

        /// <summary>
        /// Gets the pixel of a value at an item position.
        /// </summary>
        internal Point ItemPoint(double index, double value)
        {
            double category = this.CategoryPixel(index, this.CategoryAxis.GetScalerParams());
            double valuePixel = this.ValueAxis.GetScaledValue(value, this.ValueAxis.GetScalerParams());
            return this.CategoryAxis.IsVertical ? new Point(valuePixel, category) : new Point(category, valuePixel);
        }

        /// <summary>
        /// Gets the column of an item from one value to another, in pixels; empty when either is unknown.
        /// </summary>
        internal Rect ColumnRect(int index, double from, double to)
        {
            if (double.IsNaN(from) || double.IsNaN(to))
            {
                return Rect.Empty;
            }

            Point a = this.ItemPoint(index, from), b = this.ItemPoint(index, to);
            double width = this.GetCategoryWidth();
            return this.CategoryAxis.IsVertical
                ? new Rect(Math.Min(a.X, b.X), a.Y - width / 2, Math.Abs(b.X - a.X), width)
                : new Rect(a.X - width / 2, Math.Min(a.Y, b.Y), width, Math.Abs(b.Y - a.Y));
        }

        /// <summary>
        /// Draws a column with rounded corners and keeps it under a tag.
        /// </summary>
        internal void DrawColumn(RenderingContext context, Rect rect, Brush fill, Brush outline, double thickness, double radiusX, double radiusY, double opacity, string tag)
        {
            Rectangle column = new Rectangle { Fill = fill, Stroke = outline, StrokeThickness = thickness, RadiusX = radiusX, RadiusY = radiusY, Opacity = opacity };
            column.CanvasLeft = rect.Left;
            column.CanvasTop = rect.Top;
            column.Width = rect.Width;
            column.Height = rect.Height;
            this.DrawShape(context, column, tag);
        }

        /// <inheritdoc />
        public override Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            Point center = this.GetSeriesValuePosition(world, false, true);
            if (double.IsNaN(center.X) || double.IsNaN(center.Y))
            {
                return Rect.Empty;
            }

            double half = MarkerGeometry.Size / 2;
            return new Rect(center.X - half, center.Y - half, MarkerGeometry.Size, MarkerGeometry.Size);
        }

        /// <summary>
        /// Moves the chart's window so that an item of the series is shown.
        /// </summary>
        public override bool ScrollIntoView(object item)
        {
            return this.CategoryAxis != null && this.CategoryAxis.ScrollIndexIntoView(this.Data.Items.IndexOf(item));
        }

        /// <summary>
        /// Hit-tests the markers, then the item nearest the pixel along the category axis.
        /// </summary>
        internal override object HitTestItem(Point pixel)
        {
            object marker = base.HitTestItem(pixel);
            if (marker != null || this.CategoryAxis == null || this.ValueAxis == null)
            {
                return marker;
            }

            int index = this.GetItemIndex(this.ToWorldPosition(pixel));
            return index >= 0 && this.HitTestIndex(index, pixel) ? this.Data[index] : null;
        }

        /// <summary>
        /// Gets whether the shape of an item covers a pixel: within reach of its value point by default.
        /// </summary>
        internal virtual bool HitTestIndex(int index, Point pixel)
        {
            double value = this.GetItemValue(index);
            if (double.IsNaN(value))
            {
                return false;
            }

            Point point = this.ItemPoint(index, value);
            return Math.Abs(point.X - pixel.X) <= HitTolerance + this.Thickness && Math.Abs(point.Y - pixel.Y) <= HitTolerance + this.Thickness;
        }

        #endregion Placement

        /// <summary>
        /// Makes the transition-in that TransitionInMode names, when IsTransitionInEnabled: each
        /// point starts from zero, from an edge or axis end, or from the centre, and arrives as
        /// TransitionInSpeedType paces it.
        /// </summary>
        internal override SeriesTransition CreateTransitionIn()
        {
            if (!this.IsTransitionInEnabled || this.CategoryAxis == null || this.ValueAxis == null)
            {
                return null;
            }

            Rect viewport = this.GetEffectiveViewport();
            bool vertical = this.CategoryAxis.IsVertical;
            double reference = this.GetReferencePixel();
            double reach = vertical ? Math.Max(reference - viewport.Left, viewport.Right - reference) : Math.Max(reference - viewport.Top, viewport.Bottom - reference);
            CategoryTransitionInMode mode = this.TransitionInMode;
            bool categoryStartsLow = !this.CategoryAxis.IsInverted;
            bool valueStartsLow = !this.ValueAxis.IsInverted;
            switch (mode)
            {
                case CategoryTransitionInMode.Auto:
                    mode = CategoryTransitionInMode.FromZero;
                    break;
                case CategoryTransitionInMode.SweepFromCategoryAxisMinimum:
                case CategoryTransitionInMode.SweepFromCategoryAxisMaximum:
                    bool fromMinimum = mode == CategoryTransitionInMode.SweepFromCategoryAxisMinimum;
                    mode = vertical ? (fromMinimum == categoryStartsLow ? CategoryTransitionInMode.SweepFromBottom : CategoryTransitionInMode.SweepFromTop)
                        : (fromMinimum == categoryStartsLow ? CategoryTransitionInMode.SweepFromLeft : CategoryTransitionInMode.SweepFromRight);
                    break;
                case CategoryTransitionInMode.SweepFromValueAxisMinimum:
                case CategoryTransitionInMode.SweepFromValueAxisMaximum:
                    bool fromValueMinimum = mode == CategoryTransitionInMode.SweepFromValueAxisMinimum;
                    mode = vertical ? (fromValueMinimum == valueStartsLow ? CategoryTransitionInMode.SweepFromLeft : CategoryTransitionInMode.SweepFromRight)
                        : (fromValueMinimum == valueStartsLow ? CategoryTransitionInMode.SweepFromBottom : CategoryTransitionInMode.SweepFromTop);
                    break;
                case CategoryTransitionInMode.AccordionFromCategoryAxisMinimum:
                case CategoryTransitionInMode.AccordionFromCategoryAxisMaximum:
                    bool accordionFromMinimum = mode == CategoryTransitionInMode.AccordionFromCategoryAxisMinimum;
                    mode = vertical ? (accordionFromMinimum == categoryStartsLow ? CategoryTransitionInMode.AccordionFromBottom : CategoryTransitionInMode.AccordionFromTop)
                        : (accordionFromMinimum == categoryStartsLow ? CategoryTransitionInMode.AccordionFromLeft : CategoryTransitionInMode.AccordionFromRight);
                    break;
                case CategoryTransitionInMode.AccordionFromValueAxisMinimum:
                case CategoryTransitionInMode.AccordionFromValueAxisMaximum:
                    bool accordionFromValueMinimum = mode == CategoryTransitionInMode.AccordionFromValueAxisMinimum;
                    mode = vertical ? (accordionFromValueMinimum == valueStartsLow ? CategoryTransitionInMode.AccordionFromLeft : CategoryTransitionInMode.AccordionFromRight)
                        : (accordionFromValueMinimum == valueStartsLow ? CategoryTransitionInMode.AccordionFromBottom : CategoryTransitionInMode.AccordionFromTop);
                    break;
            }

            double cx = viewport.Left + viewport.Width / 2, cy = viewport.Top + viewport.Height / 2;
            Func<Point, double, Point> start = (p, t) =>
            {
                switch (mode)
                {
                    case CategoryTransitionInMode.SweepFromLeft:
                    case CategoryTransitionInMode.SweepFromRight:
                    case CategoryTransitionInMode.SweepFromTop:
                    case CategoryTransitionInMode.SweepFromBottom:
                    case CategoryTransitionInMode.SweepFromCenter: return p;
                    case CategoryTransitionInMode.AccordionFromLeft: return new Point(viewport.Left + (p.X - viewport.Left) * t, p.Y);
                    case CategoryTransitionInMode.AccordionFromRight: return new Point(viewport.Right - (viewport.Right - p.X) * t, p.Y);
                    case CategoryTransitionInMode.AccordionFromTop: return new Point(p.X, viewport.Top + (p.Y - viewport.Top) * t);
                    case CategoryTransitionInMode.AccordionFromBottom: return new Point(p.X, viewport.Bottom - (viewport.Bottom - p.Y) * t);
                    case CategoryTransitionInMode.Expand: return new Point(cx + (p.X - cx) * t, cy + (p.Y - cy) * t);
                    default: return vertical ? new Point(reference + (p.X - reference) * t, p.Y) : new Point(p.X, reference + (p.Y - reference) * t);
                }
            };

            TransitionInSpeedType speedType = this.TransitionInSpeedType;
            Func<Point, double, double> speed = (p, t) =>
            {
                double lag;
                switch (speedType)
                {
                    case TransitionInSpeedType.IndexScaled:
                        lag = vertical ? (viewport.Bottom - p.Y) / viewport.Height : (p.X - viewport.Left) / viewport.Width;
                        break;
                    case TransitionInSpeedType.ValueScaled:
                        double share = reach > 0 ? Math.Abs((vertical ? p.X : p.Y) - reference) / reach : 1;
                        return Math.Min(1, t / Math.Max(0.05, share));
                    case TransitionInSpeedType.Random:
                        double noise = Math.Sin(p.X * 12.9898 + p.Y * 78.233) * 43758.5453;
                        lag = noise - Math.Floor(noise);
                        break;
                    default:
                        return t;
                }

                lag = Math.Max(0, Math.Min(1, lag));
                return Math.Max(0, Math.Min(1, (t - lag / 2) * 2));
            };

            Func<double, Rect> reveal = t =>
            {
                double w = viewport.Width * Math.Max(0, t), h = viewport.Height * Math.Max(0, t);
                switch (mode)
                {
                    case CategoryTransitionInMode.SweepFromLeft: return new Rect(viewport.Left, viewport.Top, w, viewport.Height);
                    case CategoryTransitionInMode.SweepFromRight: return new Rect(viewport.Right - w, viewport.Top, w, viewport.Height);
                    case CategoryTransitionInMode.SweepFromTop: return new Rect(viewport.Left, viewport.Top, viewport.Width, h);
                    case CategoryTransitionInMode.SweepFromBottom: return new Rect(viewport.Left, viewport.Bottom - h, viewport.Width, h);
                    default: return new Rect(cx - w / 2, viewport.Top, w, viewport.Height);
                }
            };
            bool sweep = mode >= CategoryTransitionInMode.SweepFromLeft && mode <= CategoryTransitionInMode.SweepFromCenter;
            return new SeriesTransition(this.TransitionInDuration, this.TransitionInEasingFunction, start, speed) { Reveal = sweep ? reveal : null };
        }

        /// <summary>
        /// Draws again after the items of the category axis changed.
        /// </summary>
        internal override void OnAxisItemsChanged()
        {
            this.RenderSeries(false);
        }
    }
}
