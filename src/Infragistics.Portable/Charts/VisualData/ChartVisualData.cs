using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Contains all the visual information needed to draw a chart report.
    /// </summary>
    [DontObfuscate]
    public class ChartVisualData
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ChartVisualData"/> class.
        /// </summary>
        public ChartVisualData()
        {
            this.DipScalingRatio = 1.0;
            this.Axes = new AxisVisualDataList();
            this.Series = new SeriesVisualDataList();
        }

        /// <summary>
        /// Gets or sets visual data for the chart axes.
        /// </summary>
        /// <value>The axes.</value>
        public AxisVisualDataList Axes { get; set; }
        /// <summary>
        /// Gets or sets visual data for the chart series.
        /// </summary>
        /// <value>The series.</value>
        public SeriesVisualDataList Series { get; set; }
        /// <summary>
        /// Gets or sets the chart title.
        /// </summary>
        /// <value>The title.</value>
        public ChartTitleVisualData Title { get; set; }
        /// <summary>
        /// Gets or sets the chart subtitle.
        /// </summary>
        /// <value>The subtitle.</value>
        public ChartTitleVisualData Subtitle { get; set; }
		/// <summary>
		/// Gets or sets the width of the control.
		/// </summary>
		/// <value>The width.</value>
        public double Width { get; set; }
		/// <summary>
		/// Gets or sets the height.
		/// </summary>
		/// <value>The height.</value>
        public double Height { get; set; }
        /// <summary>
        /// Area of the control that represents the chart window area.
        /// </summary>
        /// <value>The actual window rect.</value>
        public Rect ActualWindowRect { get; set; }
        /// <summary>
        /// Area of the control, excluding the margins, border and padding of the control.
        /// </summary>
        /// <value>The content area.</value>
        public Rect ContentArea { get; set; }
        /// <summary>
        /// Area of the control, excluding the axis labels.
        /// </summary>
        /// <value>The central area.</value>
        public Rect CentralArea { get; set; }
        /// <summary>
        /// Area where all the series are plotted.
        /// </summary>
        /// <value>The plot area.</value>
        public Rect PlotArea { get; set; }
        /// <summary>
        /// Name of the control
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        public bool IsViewportScaled { get; set; }

        /// <summary>
        /// Updates all the positions inside the visual data structure by the viewport.
        /// </summary>
        public void ScaleByViewport()
        {
            foreach (AxisVisualData axisData in this.Axes)
            {
                axisData.ScaleByViewport();
            }

            foreach (SeriesVisualData seriesData in this.Series)
            {
                seriesData.ScaleByViewport();
            }

            if (this.Title != null)
            {
                this.Title.ScaleByViewport();
            }

            if (this.Subtitle != null)
            {
                this.Subtitle.ScaleByViewport();
            }
        }

        /// <summary>
        /// Gets the bounds of the control that owns this instance of the visual data.
        /// </summary>
        /// <returns></returns>
        public Rect GetBounds()
        {
            return new Rect(0, 0, this.Width, this.Height);
        }

        /// <summary>
        /// Serializes the class to a javascript presentation.
        /// </summary>
        /// <returns>Returns a string representation in javascript.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public string Serialize()
        {
            StringBuilder strData = new StringBuilder();
            strData.AppendLine("{");
            strData.AppendLine("name: " + VisualDataSerializer.Serialize(this.Name) + ",");
            strData.AppendLine("width: " + VisualDataSerializer.Serialize(this.Width) + ",");
            strData.AppendLine("height: " + VisualDataSerializer.Serialize(this.Height) + ",");
            strData.AppendLine("plotArea: " + VisualDataSerializer.Serialize(this.PlotArea) + ", ");
            strData.AppendLine("contentArea: " + VisualDataSerializer.Serialize(this.ContentArea) + ", ");
            strData.AppendLine("centralArea: " + VisualDataSerializer.Serialize(this.CentralArea) + ", ");
            strData.AppendLine("isViewportScaled: " + (this.IsViewportScaled ? "true" : "false") + ", ");
            strData.AppendLine("axes: [");
            for (int i = 0; i < this.Axes.Count; i++)
            {
                if (i != 0)
                {
                    strData.Append(", ");
                }

                strData.Append(this.Axes[i].Serialize());
            }
            strData.AppendLine("],");

            strData.AppendLine("series: [");
            for (int i = 0; i < this.Series.Count; i++)
            {
                if (i != 0)
                {
                    strData.Append(", ");
                }

                strData.Append(this.Series[i].Serialize());
            }
            strData.AppendLine("]");

            if (this.Title != null)
            {
                strData.AppendLine(", title: " + this.Title.Serialize());
            }

            if (this.Subtitle != null)
            {
                strData.AppendLine(", subtitle: " + this.Subtitle.Serialize());
            }

            strData.Append(", dipScalingRatio: " + VisualDataSerializer.Serialize(this.DipScalingRatio));

            strData.AppendLine("}");

            return strData.ToString();
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public string GetSerializedSeriesPoints(string seriesName, string tag, GetPointsSettings settings)
        {
            var points = new List<List<Point>>();
            for (int i = 0; i < this.Series.Count; i++)
            {
                if (this.Series[i].Name == seriesName)
                {
                    var shapes = this.Series[i].Shapes.ContainingTag(tag);
                    for (int j = 0; j < shapes.Count; j++)
                    {
                        var shape = shapes[j];
                        shape.GetPointsOverride(points, settings);
                    }
                }
            }

            StringBuilder serialized = new StringBuilder();
            serialized.AppendLine("[");
            for (int i = 0; i < points.Count; i++)
            {
                var subArr = points[i];
                serialized.AppendLine(i != 0 ? ", [" : "[");
                for (int j = 0; j < subArr.Count; j++)
                {
                    if (j != 0)
                    {
                        serialized.Append(", ");
                    }

                    serialized.Append("{ x: " + VisualDataSerializer.Serialize(subArr[j].X) + ", y: " + VisualDataSerializer.Serialize(subArr[j].Y) + "}");
                      
                }
                serialized.AppendLine("]");
            }

            serialized.AppendLine("]");
            return serialized.ToString();
        }
        public double DipScalingRatio { get; set; }
    }

    [DontObfuscate]
    public class ChartTitleVisualDataList : List<ChartTitleVisualData>
    {
    }

    [DontObfuscate]
    public class ChartTitleVisualData
    {
        public ChartTitleVisualData()
        {
            this.Appearance = new LabelAppearanceData();
        }

        public double Width { get { return this.Viewport.Width; } }

        public double Height { get { return this.Viewport.Height; } }

        public Rect Viewport { get; set; }

        public Rect TextPlotArea { get; set; }

        public LabelAppearanceData Appearance { get; set; }

        /// <summary>
        /// Serializes the class to a javascript presentation.
        /// </summary>
        /// <returns>Returns a string representation in javascript.</returns>
        public string Serialize()
        {
            StringBuilder strData = new StringBuilder();
            strData.AppendLine("{");
            strData.AppendLine("viewport: " + VisualDataSerializer.Serialize(this.Viewport)+ ", ");
            strData.AppendLine("textPlotArea: " + VisualDataSerializer.Serialize(this.TextPlotArea) + ", ");
            strData.AppendLine("appearance: " + this.Appearance.Serialize());
            strData.AppendLine("}");
            return strData.ToString();
        }

        internal void ScaleByViewport(Rect viewport)
        {
            double left = (this.TextPlotArea.X - viewport.Left) / viewport.Width;
            double top = (this.TextPlotArea.Y - viewport.Top) / viewport.Height;
            double width = this.TextPlotArea.Width / viewport.Width;
            double height = this.TextPlotArea.Height / viewport.Height;
            this.TextPlotArea = new Rect(left, top, width, height);
        }

        internal void ScaleByViewport()
        {
            double left = (this.TextPlotArea.X - this.Viewport.Left) / this.Viewport.Width;
            double top = (this.TextPlotArea.Y - this.Viewport.Top) / this.Viewport.Height;
            double width = this.TextPlotArea.Width / this.Viewport.Width;
            double height = this.TextPlotArea.Height / this.Viewport.Height;
            this.TextPlotArea = new Rect(left, top, width, height);
        }

        internal void UnScaleByViewport(Rect viewport)
        {
            double left = this.TextPlotArea.X * viewport.Width;
            double top = this.TextPlotArea.Y * viewport.Height;
            double width = this.TextPlotArea.Width * viewport.Width;
            double height = this.TextPlotArea.Height * viewport.Height;
            this.TextPlotArea = new Rect(left, top, width, height);
        }

        internal void UnScaleByViewport()
        {
            double left = this.TextPlotArea.X * this.Viewport.Width;
            double top = this.TextPlotArea.Y * this.Viewport.Height;
            double width = this.TextPlotArea.Width * this.Viewport.Width;
            double height = this.TextPlotArea.Height * this.Viewport.Height;
            this.TextPlotArea = new Rect(left, top, width, height);
        }
    }
}
