using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>Handles the creation of a fragment of a stacked series.</summary>
    internal delegate void StackedSeriesCreatedEventHandler(object sender, StackedSeriesCreatedEventArgs args);

    /// <summary>
    /// The arguments of the creation of a fragment of a stacked series.
    /// </summary>
    internal class StackedSeriesCreatedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Creates the arguments for a fragment at an index.
        /// </summary>
        public StackedSeriesCreatedEventArgs(StackedFragmentSeries series, int index)
        {
            this.Series = series;
            this.Index = index;
        }

        /// <summary>Gets the fragment.</summary>
        public StackedFragmentSeries Series { get; private set; }

        /// <summary>Gets the index of the fragment.</summary>
        public int Index { get; private set; }
    }

    /// <summary>
    /// The fragments of a stacked series.
    /// </summary>
    internal class StackedSeriesCollection : ChartCollection<StackedFragmentSeries>
    {
    }

    /// <summary>
    /// Base of the series that stack fragments, each with its own value member, on one category axis:
    /// positive values stack up from zero, negative ones down from it.
    /// </summary>
    internal abstract class StackedSeriesBase : CategorySeries
    {
        public static readonly DependencyProperty AutoGenerateSeriesProperty = Register("AutoGenerateSeries", typeof(bool), false);
        public static readonly DependencyProperty ReverseLegendOrderProperty = Register("ReverseLegendOrder", typeof(bool), false);

        private readonly List<StackedFragmentSeries> generated = new List<StackedFragmentSeries>();

        /// <summary>
        /// Creates the series with its fragment collection.
        /// </summary>
        protected StackedSeriesBase()
        {
            this.Series = new StackedSeriesCollection();
            this.Series.CollectionChanged += this.OnFragmentsChanged;
            this.Series.CollectionResetting += (o, e) =>
            {
                foreach (StackedFragmentSeries fragment in this.Series.Where(f => f != null))
                {
                    fragment.ParentSeries = null;
                }
            };
        }

        /// <summary>Occurs when a fragment is created.</summary>
        public event StackedSeriesCreatedEventHandler SeriesCreated;

        /// <summary>Gets the fragments of the series.</summary>
        public StackedSeriesCollection Series { get; private set; }

        /// <summary>Gets or sets whether a fragment is made for each numeric column of the items.</summary>
        public bool AutoGenerateSeries { get { return (bool)this.GetValue(AutoGenerateSeriesProperty); } set { this.SetValue(AutoGenerateSeriesProperty, value); } }

        /// <summary>Gets or sets whether the legend lists the fragments last to first.</summary>
        public bool ReverseLegendOrder { get { return (bool)this.GetValue(ReverseLegendOrderProperty); } set { this.SetValue(ReverseLegendOrderProperty, value); } }

        /// <inheritdoc />
        public override bool IsStacked
        {
            get { return true; }
        }

        /// <summary>
        /// Raises SeriesCreated for a fragment.
        /// </summary>
        internal void RaiseSeriesCreated(StackedFragmentSeries fragment, int index)
        {
            if (this.SeriesCreated != null)
            {
                this.SeriesCreated(this, new StackedSeriesCreatedEventArgs(fragment, index));
            }
        }

        private void OnFragmentsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (StackedFragmentSeries fragment in e.OldItems)
                {
                    if (fragment != null)
                    {
                        fragment.ParentSeries = null;
                    }
                }
            }

            if (e.NewItems != null)
            {
                foreach (StackedFragmentSeries fragment in e.NewItems)
                {
                    if (fragment != null)
                    {
                        fragment.ParentSeries = this;
                        this.RaiseSeriesCreated(fragment, this.ActualSeries.IndexOf(fragment));
                    }
                }
            }

            this.OnDataChanged();
        }

        /// <summary>
        /// Gets the fragments in stacking order: those of Series, then the auto-generated ones.
        /// </summary>
        internal IList<StackedFragmentSeries> ActualSeries
        {
            get { return this.Series.Where(f => f != null).Concat(this.generated).ToList(); }
        }

        /// <summary>
        /// Gets whether each item's values are scaled to percentages of the total of their absolute values.
        /// </summary>
        internal virtual bool IsStacked100
        {
            get { return false; }
        }

        /// <summary>
        /// Makes the auto-generated fragments again, then lets the axes and the drawing follow.
        /// </summary>
        internal override void OnDataChanged()
        {
            this.GenerateSeries();
            base.OnDataChanged();
        }

        /// <inheritdoc />
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            if (propertyName == "AutoGenerateSeries")
            {
                this.OnDataChanged();
            }

            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Keeps one generated fragment for each numeric column of the items that no fragment of Series
        /// names, when AutoGenerateSeries; SeriesCreated is raised for each new one.
        /// </summary>
        private void GenerateSeries()
        {
            List<string> columns = new List<string>();
            if (this.AutoGenerateSeries && this.ItemCount > 0)
            {
                HashSet<string> named = new HashSet<string>(this.Series.Where(f => f != null).Select(f => f.ValueMemberPath));
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(this.Data[0]))
                {
                    TypeCode code = Type.GetTypeCode(Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                    if (code >= TypeCode.SByte && code <= TypeCode.Decimal && !named.Contains(property.Name))
                    {
                        columns.Add(property.Name);
                    }
                }
            }

            if (columns.SequenceEqual(this.generated.Select(f => f.ValueMemberPath)))
            {
                return;
            }

            this.generated.ForEach(f => f.ParentSeries = null);
            this.generated.Clear();
            foreach (string column in columns)
            {
                StackedFragmentSeries fragment = new StackedFragmentSeries { ValueMemberPath = column, Title = column };
                fragment.CreateLegendItemContent = this.CreateLegendItemContent;
                fragment.ParentSeries = this;
                this.generated.Add(fragment);
            }

            foreach (StackedFragmentSeries fragment in this.generated)
            {
                this.RaiseSeriesCreated(fragment, this.ActualSeries.IndexOf(fragment));
            }
        }

        #region Stacking

        /// <summary>
        /// Gets the values of the fragments (null for a fragment not shown), scaled to percentages in 100% stacks.
        /// </summary>
        private double[][] FragmentValues(IList<StackedFragmentSeries> fragments)
        {
            double[][] values = fragments.Select(f => f.ActualVisibility == Visibility.Visible ? (double[])this.Data.GetValues(f.ValueMemberPath).Clone() : null).ToArray();
            if (this.IsStacked100)
            {
                for (int i = 0; i < this.ItemCount; i++)
                {
                    double total = values.Where(v => v != null && !double.IsNaN(v[i])).Sum(v => Math.Abs(v[i]));
                    foreach (double[] column in values.Where(v => v != null))
                    {
                        column[i] = total == 0 ? column[i] * 0 : column[i] / total * 100;
                    }
                }
            }

            return values;
        }

        /// <summary>
        /// Stacks the fragments: the bottom and top of each fragment at each item (NaN where its value is
        /// unknown; null for a fragment not shown). Positive values stack up from zero, negative ones down.
        /// </summary>
        internal IList<StackedFragmentSeries> GetStack(out double[][] lows, out double[][] highs)
        {
            IList<StackedFragmentSeries> fragments = this.ActualSeries;
            double[][] values = this.FragmentValues(fragments);
            lows = values.Select(v => v != null ? new double[v.Length] : null).ToArray();
            highs = values.Select(v => v != null ? new double[v.Length] : null).ToArray();
            for (int i = 0; i < this.ItemCount; i++)
            {
                double positive = 0, negative = 0;
                for (int f = 0; f < values.Length; f++)
                {
                    if (values[f] == null)
                    {
                        continue;
                    }

                    double value = values[f][i];
                    double bottom = value < 0 ? negative : positive;
                    lows[f][i] = double.IsNaN(value) ? double.NaN : bottom;
                    highs[f][i] = bottom + value;
                    if (value < 0)
                    {
                        negative += value;
                    }
                    else if (value > 0)
                    {
                        positive += value;
                    }
                }
            }

            return fragments;
        }

        /// <summary>
        /// Gets the total of an item's stacked (or, in 100% stacks, scaled) values; NaN when none is known.
        /// </summary>
        internal override double GetItemValue(int index)
        {
            if (index < 0 || index >= this.ItemCount)
            {
                return double.NaN;
            }

            double[] known = this.ActualSeries.Where(f => f.ActualVisibility == Visibility.Visible)
                .Select(f => this.Data.GetValues(f.ValueMemberPath)[index]).Where(v => !double.IsNaN(v)).ToArray();
            double sum = known.Sum(), total = known.Sum(v => Math.Abs(v));
            return known.Length == 0 ? double.NaN : !this.IsStacked100 ? sum : total == 0 ? 0 : sum / total * 100;
        }

        /// <summary>
        /// Covers the stacked totals, positive and negative, and zero (unless the axis is logarithmic).
        /// </summary>
        internal override AxisRange GetRange(Axis axis)
        {
            if (axis != this.ValueAxis)
            {
                return null;
            }

            double[][] lows, highs;
            this.GetStack(out lows, out highs);
            AxisRange range = RangeOf(lows.Concat(highs).Where(v => v != null).SelectMany(v => v));
            return range == null || this.ValueAxis.IsLogarithmic ? range : new AxisRange(Math.Min(0, range.Minimum), Math.Max(0, range.Maximum));
        }

        #endregion Stacking

        #region Rendering and hit-testing

        /// <summary>
        /// Draws each fragment shown, its shapes tagged "fragment{index}", and its markers.
        /// </summary>
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            double[][] lows, highs;
            IList<StackedFragmentSeries> fragments = this.GetStack(out lows, out highs);
            for (int f = 0; f < fragments.Count; f++)
            {
                if (lows[f] == null)
                {
                    continue;
                }

                this.RenderFragment(context, fragments[f], lows[f], highs[f], "fragment" + f);
                MarkerType type = fragments[f].ActualMarkerType;
                for (int i = 0; i < highs[f].Length && type != MarkerType.None; i++)
                {
                    if (!double.IsNaN(highs[f][i]))
                    {
                        this.DrawMarker(context, i, this.ItemPoint(i, highs[f][i]), type, fragments[f].ActualMarkerBrush, fragments[f].ActualMarkerOutline);
                    }
                }
            }
        }

        /// <summary>
        /// Draws one fragment between its bottoms and tops, its shapes under a tag.
        /// </summary>
        internal abstract void RenderFragment(RenderingContext context, StackedFragmentSeries fragment, double[] lows, double[] highs, string tag);

        /// <summary>
        /// Draws a fragment as a line along its tops, or as a band between its bottoms and tops outlined along its tops.
        /// </summary>
        internal void RenderBand(RenderingContext context, StackedFragmentSeries fragment, double[] lows, double[] highs, string tag, bool filled, bool spline)
        {
            List<PathFigure> bands = new List<PathFigure>(), lines = new List<PathFigure>();
            foreach (List<int> run in BandHelper.KnownRuns(lows, highs))
            {
                List<Point> tops = run.Select(i => this.ItemPoint(i, highs[i])).ToList();
                lines.Add(BandHelper.Line(tops, spline, false));
                if (filled)
                {
                    bands.Add(BandHelper.Band(tops, run.Select(i => this.ItemPoint(i, lows[i])).ToList(), spline, false));
                }
            }

            if (filled)
            {
                Path area = new Path { Data = new PathGeometry { Figures = bands }, Fill = fragment.ActualBrush, Opacity = fragment.ActualAreaFillOpacity * fragment.ActualOpacity };
                this.DrawShape(context, area, tag);
            }

            Path line = new Path
            {
                Data = new PathGeometry { Figures = lines },
                Stroke = filled ? fragment.ActualOutline : fragment.ActualBrush,
                StrokeThickness = fragment.ActualThickness,
                StrokeDashArray = fragment.ActualDashArray,
                StrokeDashCap = fragment.ActualDashCap,
                StrokeStartLineCap = fragment.ActualStartCap,
                StrokeEndLineCap = fragment.ActualEndCap,
                Opacity = fragment.ActualOpacity
            };
            this.DrawShape(context, line, tag);
        }

        /// <summary>
        /// Draws a fragment as a column per item from its bottom to its top; the fragment's corner radii win over the series' when set off their default.
        /// </summary>
        internal void RenderColumns(RenderingContext context, StackedFragmentSeries fragment, double[] lows, double[] highs, string tag, double radiusX, double radiusY)
        {
            Rect viewport = this.GetEffectiveViewport();
            Brush fill = fragment.ActualBrush, outline = fragment.ActualOutline;
            double thickness = fragment.ActualThickness, opacity = fragment.ActualOpacity;
            double rx = fragment.ActualRadiusX != 2 ? fragment.ActualRadiusX : radiusX, ry = fragment.ActualRadiusY != 2 ? fragment.ActualRadiusY : radiusY;
            for (int i = 0; i < highs.Length; i++)
            {
                Rect column = this.ColumnRect(i, lows[i], highs[i]);
                if (!column.IsEmpty && column.IntersectsWith(viewport))
                {
                    this.DrawColumn(context, column, fill, outline, thickness, rx, ry, opacity, tag);
                }
            }
        }

        /// <summary>
        /// Gets whether a fragment's shape at an item covers a pixel: filled between its bottom and top by default.
        /// </summary>
        internal virtual bool FragmentCovers(int index, double low, double high, double thickness, Point pixel)
        {
            return RangeCategorySeries.SpanCovers(this.ItemPoint(index, low), this.ItemPoint(index, high), pixel, this.CategoryAxis.IsVertical);
        }

        /// <summary>
        /// Gets the topmost fragment whose shape at an item covers a pixel; null when none does.
        /// </summary>
        private StackedFragmentSeries FragmentAt(int index, Point pixel)
        {
            double[][] lows, highs;
            IList<StackedFragmentSeries> fragments = this.GetStack(out lows, out highs);
            for (int f = fragments.Count - 1; f >= 0; f--)
            {
                if (lows[f] != null && !double.IsNaN(lows[f][index]) && this.FragmentCovers(index, lows[f][index], highs[f][index], fragments[f].ActualThickness, pixel))
                {
                    return fragments[f];
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the topmost fragment drawn under a pixel, and its item; null when none is.
        /// </summary>
        internal StackedFragmentSeries HitTestFragment(Point pixel, out object item)
        {
            int index = this.IsReadyToRender() ? this.GetItemIndex(this.ToWorldPosition(pixel)) : -1;
            StackedFragmentSeries fragment = index >= 0 ? this.FragmentAt(index, pixel) : null;
            item = fragment != null ? this.Data[index] : null;
            return fragment;
        }

        /// <inheritdoc />
        internal override bool HitTestIndex(int index, Point pixel)
        {
            return this.FragmentAt(index, pixel) != null;
        }

        #endregion Rendering and hit-testing
    }
}
