using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.VisualData;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
    // The wrapper Brush and Point of the enclosing namespace would hide the portable ones.
    using Brush = Infragistics.Portable.Graphics.Media.Brush;
    using Point = Infragistics.Portable.Point;

    public class PortableTests
    {
        [Fact]
        public void BrushParsesHexAndNamedColours()
        {
            Assert.Equal(Color.FromArgb(0x80, 0x11, 0x22, 0x33), new Brush() { Fill = "#80112233" }.Color);
            Assert.Equal(Color.FromArgb(255, 0x77, 0xB5, 0xC5), new Brush() { Fill = "#77B5C5" }.Color);
            Assert.Equal(Color.FromArgb(255, 0, 0, 0), new Brush() { Fill = "black" }.Color);
            Assert.Equal("#FF0000FF", new Brush() { Color = Color.FromArgb(255, 0, 0, 255) }.Fill);
            Assert.Throws<FormatException>(() => new Brush() { Fill = "#12345" });
        }

        [Fact]
        public void RectIntersectAndUnionFollowTheEmptyRules()
        {
            Rect r = new Rect(0, 0, 10, 10);
            r.Intersect(new Rect(5, 5, 10, 10));
            Assert.Equal(new Rect(5, 5, 5, 5), r);

            r.Intersect(new Rect(20, 20, 1, 1));
            Assert.True(r.IsEmpty);
            Assert.False(r.Contains(new Point(5, 5)));

            r.Union(new Rect(1, 2, 3, 4));
            Assert.Equal(new Rect(1, 2, 3, 4), r);
            r.Union(Rect.Empty);
            r.Union(new Rect(10, 10, 1, 1));
            Assert.Equal(new Rect(1, 2, 10, 9), r);
        }

        [Fact]
        public void FastReflectionHelperReadsDottedPathsAndDataRowViewColumns()
        {
            FastReflectionHelper helper = new FastReflectionHelper() { PropertyName = "Inner.Name" };
            Assert.Equal("x", helper.GetPropertyValue(new { Inner = new { Name = "x" } }));
            Assert.Null(helper.GetPropertyValue(new { Inner = (object)null }));
            Assert.Null(helper.GetPropertyValue(new { Other = 1 }));

            DataTable table = new DataTable();
            table.Columns.Add("Value", typeof(double));
            table.Rows.Add(4.5);
            table.Rows.Add(DBNull.Value);
            helper.PropertyName = "Value";
            Assert.Equal(4.5, helper.GetPropertyValue(table.DefaultView[0]));
            Assert.Null(helper.GetPropertyValue(table.DefaultView[1]));
        }

        [Fact]
        public void PropertySystemReportsEachEffectiveChangeOnce()
        {
            Counter counter = new Counter();
            counter.Value = 2.0;
            counter.Value = 2.0;
            Assert.Equal(1, counter.Callbacks);
            Assert.Equal(new[] { "1.5->2" }, counter.Changes.ToArray());

            counter.ClearValue(Counter.ValueProperty);
            Assert.Equal(1.5, counter.Value);
            Assert.Equal(2, counter.Callbacks);
            Assert.Throws<ArgumentException>(() => counter.SetValue(Counter.ValueProperty, "text"));
        }

        [Fact]
        public void FlattenerKeepsEndsAndDropsCollinearPoints()
        {
            double[] ys = { 0, 1, 2, 3, 10, 3, double.NaN };
            List<int> indices = new List<int>() { 0, 1, 2, 3, 4, 5, 6 };
            List<int> kept = Flattener.Flatten(new List<int>(), indices, i => i, i => ys[i], 0, 6, 0.5);
            Assert.Equal(new[] { 0, 3, 4, 5 }, kept.ToArray());
        }

        [Fact]
        public void PathVisualDataExportsPointsWhereTheyWereDrawn()
        {
            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(new PathFigure() { StartPoint = new Point(0, 0) });
            geometry.Figures[0].Segments.Add(new LineSegment() { Point = new Point(10, 0) });
            Path path = new Path() { Data = geometry, CanvasLeft = 5, Fill = new Brush() { Fill = "red" } };
            path.RenderTransform = new ScaleTransform() { ScaleX = 2 };

            PathVisualData data = new PathVisualData("line", path);
            data.ScaleByViewport(new Rect(5, 0, 20, 10));
            List<List<Point>> points = new List<List<Point>>();
            new PrimitiveVisualDataList() { data }.ContainingTag("line")[0].GetPointsOverride(points, new GetPointsSettings());

            Assert.Equal(new[] { new Point(0, 0), new Point(1, 0) }, points[0].ToArray());
            Assert.Equal(Color.FromArgb(255, 255, 0, 0), data.Appearance.Fill);
        }

        private class Counter : DependencyObject
        {
            public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
                "Value", typeof(double), typeof(Counter), new PropertyMetadata(1.5, (o, e) => ((Counter)o).Callbacks++));

            public int Callbacks;
            public List<string> Changes = new List<string>();

            public double Value
            {
                get { return (double)this.GetValue(ValueProperty); }
                set { this.SetValue(ValueProperty, value); }
            }

            protected override void OnPropertyValueChanged(DependencyProperty p, object oldValue, object newValue)
            {
                this.Changes.Add(oldValue + "->" + newValue);
            }
        }
    }
}
