using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization.Design;
using Xunit;
using PortableBrush = Infragistics.Portable.Graphics.Media.Brush;
using PortableGradient = Infragistics.Portable.Graphics.Media.LinearGradientBrush;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class GlueTests
    {
        private class Owner : IBoundListOwner
        {
            public Control Control { get; set; }
            public bool IsReady { get { return true; } }
            public bool IsDesignMode { get; set; }
            public int Populated;
            public List<ListChangedType> Changes = new List<ListChangedType>();
            public void ListChanged(object sender, ListChangedEventArgs e) { this.Changes.Add(e.ListChangedType); }
            public void PopulateBoundItems() { this.Populated++; }
        }

        [Fact]
        public void BoundListManagerGivesTheDataSetTableByDataMemberAndReportsAddedRows()
        {
            DataSet set = new DataSet();
            DataTable table = set.Tables.Add("Sales");
            table.Columns.Add("Value", typeof(double));
            table.Rows.Add(1.0);
            table.Rows.Add(2.0);
            Owner owner = new Owner() { Control = new Control() { BindingContext = new BindingContext() } };
            BoundListManager manager = new BoundListManager(owner);

            manager.SetDataBindingHelper(set, "Sales", false);
            Assert.Equal(1, owner.Populated);
            Assert.Equal(2.0, ((DataRowView)manager.DataList[1])["Value"]);

            table.Rows.Add(3.0);
            Assert.Contains(ListChangedType.ItemAdded, owner.Changes);
            Assert.Equal(3, manager.DataList.Count);

            manager.SetDataBindingHelper(set, "Sales", false);
            Assert.Equal(1, owner.Populated);
            manager.Dispose();
            owner.Changes.Clear();
            table.Rows.Add(4.0);
            Assert.Empty(owner.Changes);
        }

        [Fact]
        public void AMissingDataMemberIsAnErrorOnlyOutsideTheDesigner()
        {
            DataSet set = new DataSet();
            set.Tables.Add("Sales");
            Assert.Throws<ArgumentException>(() => new BoundListManager(new Owner()).SetDataBindingHelper(set, "Nope", false));
            BoundListManager manager = new BoundListManager(new Owner() { IsDesignMode = true });
            manager.SetDataBindingHelper(set, "Nope", false);
            Assert.Null(manager.DataList);
        }

        [Fact]
        public void GradientBrushSurvivesTheEngineBrush()
        {
            Brush brush = new Brush(new[] { Color.Red, Color.FromArgb(128, 0, 0, 255), Color.Lime }, new[] { 0, 0.25, 1 }, new Point(0, 0), new Point(1, 1));
            PortableGradient portable = Assert.IsType<PortableGradient>(Brush.ToBrush(brush));
            Assert.Equal(3, portable.GradientStops.Length);
            Assert.Equal(0.25, portable.GradientStops[1].Offset);
            Assert.Equal(128, portable.GradientStops[1].Color.A);
            Assert.Equal(brush, Brush.FromBrush(portable));

            Assert.Equal(new Brush(Color.Red), Brush.FromBrush(new PortableBrush() { Fill = "#FF0000" }));
            Assert.NotEqual(new Brush(Color.Red), Brush.FromBrush(Brush.ToBrush(new Brush(Color.Red, Color.Blue, 90))));
        }

        [Fact]
        public void BrushConverterTextRoundTrips()
        {
            BrushConverter converter = new BrushConverter();
            Assert.Equal(new Brush(Color.Red), converter.ConvertFromInvariantString("Red"));
            Assert.Equal("#FF0000", converter.ConvertToInvariantString(converter.ConvertFromInvariantString("#FF0000")));
            Assert.Equal("#80FF0000", converter.ConvertToInvariantString(new Brush(Color.FromArgb(128, 255, 0, 0))));

            Brush gradient = (Brush)converter.ConvertFromInvariantString("Red, #0000FF @ 90");
            Assert.Equal(new Brush(Color.Red, Color.Blue, 90), gradient);
            string text = converter.ConvertToInvariantString(gradient);
            Assert.Equal(gradient, converter.ConvertFromInvariantString(text));
            Assert.Equal(gradient, ((InstanceDescriptor)converter.ConvertTo(gradient, typeof(InstanceDescriptor))).Invoke());
            Assert.Null(converter.ConvertFromInvariantString(""));
            Assert.Throws<FormatException>(() => converter.ConvertFromInvariantString("Red 0, Blue 1 @ 1 2"));
        }

        [Fact]
        public void APIConvertersRewriteOnePartOfACssFont()
        {
            string font = "italic bold 14px 'Segoe UI'";
            Assert.Equal("italic bold 20px Segoe UI", APIConverters.SetFontSize(font, 20));
            Assert.Equal("italic bold 14px Arial", APIConverters.SetFontFamily(font, "Arial"));
            Assert.Equal("14px Segoe UI", APIConverters.SetFontStyle(font, FontStyle.Regular));
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, APIConverters.GetFontStyle(font));
            Assert.Equal(12, APIConverters.GetFontSize(null));
            Assert.Equal("Verdana", APIConverters.GetFontFamily(null));
            Assert.Equal("bold 12px Verdana", APIConverters.SetFontStyle(null, FontStyle.Bold));
        }

        [Fact]
        public void BrushCollectionMadeDuringInitializationPassesItsBrushesOnSync()
        {
            Infragistics.BrushCollection target = new Infragistics.BrushCollection();
            target.Add(new PortableBrush() { Fill = "Red" });
            BrushCollection brushes = new BrushCollection(target, false);
            Assert.Equal(new Brush(Color.Red), brushes[0]);

            brushes.Clear();
            brushes.Add(new Brush(Color.Blue));
            Assert.Equal("Red", target[0].Fill);
            brushes.SyncCachedBrushes();
            brushes.Add(new Brush(Color.Lime));
            Assert.Equal(new[] { "#FF0000FF", "#FF00FF00" }, new[] { target[0].Fill, target[1].Fill });
            Assert.True(BrushCollection.IsSameAs(brushes, brushes.CloneInternal()));
        }

        [Fact]
        public void BoundSourcesSetBeforeJoiningTheChartAreDrawnAndFollowTheirLists()
        {
            WrapperChart viewer = new WrapperChart();
            AxesCollection axes = viewer.Axes;
            BindingList<Item> list = new BindingList<Item> { new Item { Label = "A", Value = 1 }, new Item { Label = "B", Value = 3 }, new Item { Label = "C", Value = 2 } };
            DataSet set = new DataSet();
            DataTable table = set.Tables.Add("Sales");
            table.Columns.Add("Value", typeof(double));
            Array.ForEach(new[] { 2.0, 1, 3 }, v => table.Rows.Add(v));
            CategoryXAxis x = new CategoryXAxis { DataSource = list, Label = "Label" };
            NumericYAxis y = new NumericYAxis();
            PointSeries points = new PointSeries { DataSource = list, ValueMemberPath = "Value", XAxis = x, YAxis = y };
            PointSeries rows = new PointSeries { DataSource = set, DataMember = "Sales", ValueMemberPath = "Value", XAxis = x, YAxis = y };
            axes.Add(x);
            axes.Add(y);
            viewer.Series.Add(points);
            viewer.Series.Add(rows);
            Func<int[]> counts = () =>
            {
                viewer.Flush();
                var visual = viewer.Implementation.ExportVisualData();
                return new[] { visual.Axes.Single(a => a.Type == "CategoryXAxis").Labels.Count, visual.Series[0].MarkerShapes.Count, visual.Series[1].MarkerShapes.Count };
            };
            Assert.Equal(new[] { 3, 3, 3 }, counts());

            list.Add(new Item { Label = "D", Value = 4 });
            table.Rows.Add(4.0);
            Assert.Equal(new[] { 4, 4, 4 }, counts());
        }
    }
}
