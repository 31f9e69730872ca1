using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Data collection containing information for chart axes.
    /// </summary>
    [DontObfuscate]
    public class AxisVisualDataList : List<AxisVisualData>
    {
    }

    /// <summary>
    /// Contains all the visual information needed to draw a chart axis.
    /// </summary>
    [DontObfuscate]
    public class AxisVisualData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxisVisualData"/> class.
        /// </summary>
        public AxisVisualData()
        {
            this.TickMarksLength = 0;
            this.Labels = new AxisLabelVisualDataList();
            this.Title = new ChartTitleVisualData();
        }

        /// <summary>
        /// Name of the axis.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        /// <summary>
        /// Type of the axis referenced from the javascript.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; set; }
        /// <summary>
        /// Area within which the visual data of the <see cref="AxisVisualData"/> class is rendered.
        /// </summary>
        /// <value>The viewport.</value>
        public Rect Viewport { get; set; }
        /// <summary>
        /// The length of the ticks extending from the axis line.
        /// </summary>
        /// <value>The length of the tick marks.</value>
        public double TickMarksLength { get; set; }
        /// <summary>
        /// Ticks drawn over <see cref="AxisVisualData.AxisLine"/>.
        /// </summary>
        /// <value>The tick marks.</value>
        public PrimitiveVisualData TickMarks { get; set; }
        /// <summary>
        /// Collection of labels for the major tick marks drawn over the axis.
        /// </summary>
        /// <value>The labels.</value>
        public AxisLabelVisualDataList Labels { get; set; }
        /// <summary>
        /// A line representing the axis.
        /// </summary>
        /// <value>The axis line.</value>
        public PrimitiveVisualData AxisLine { get; set; }
        /// <summary>
        /// Lines drawn in the middle of <see cref="AxisVisualData.Strips"/>.
        /// </summary>
        /// <value>The major lines.</value>
        public PrimitiveVisualData MajorLines { get; set; }
        /// <summary>
        /// Lines drawn in between the <see cref="AxisVisualData.MajorLines"/>.
        /// </summary>
        /// <value>The minor lines.</value>
        public PrimitiveVisualData MinorLines { get; set; }
        /// <summary>
        /// Gets or sets the strips.
        /// </summary>
        /// <value>The strips.</value>
        public PrimitiveVisualData Strips { get; set; }
        /// <summary>
        /// Area within which the labels for the axis are placed.
        /// </summary>
        /// <value>The labels plot area.</value>
        public Rect LabelsPlotArea { get; set; }
        /// <summary>
        /// Area within which the labels for the axis have been rendered.
        /// </summary>
        /// <value>The labels viewport.</value>
        public Rect LabelsViewport { get; set; }

        public ChartTitleVisualData Title { get; set; }

        /// <summary>
        /// Updates all the visual elements inside the axis class by the labels viewport.
        /// </summary>
        internal void ScaleByViewport()
        {
            bool scaleX = true;
            if (this.Type.Equals("NumericYAxis") || this.Type.Equals("CategoryYAxis"))
            {
                scaleX = false;
            }

            foreach (AxisLabelVisualData labelData in this.Labels)
            {
                labelData.ScaleByViewport(this.LabelsViewport, scaleX);
            }

            if (this.TickMarks != null)
            {
                this.TickMarks.ScaleByViewport(this.LabelsViewport);
            }

            if (this.AxisLine != null)
            {
                this.AxisLine.ScaleByViewport(this.LabelsViewport);
            }

            if (this.Title != null)
            {
                this.Title.ScaleByViewport(this.LabelsViewport);
            }

            if (this.MajorLines != null)
            {
                this.MajorLines.ScaleByViewport(this.Viewport);
            }

            if (this.MinorLines != null)
            {
                this.MinorLines.ScaleByViewport(this.Viewport);
            }

            if (this.Strips != null)
            {
                this.Strips.ScaleByViewport(this.Viewport);
            }
        }

        /// <summary>
        /// Serializes the class to a javascript presentation.
        /// </summary>
        /// <returns>Returns a string representation in javascript.</returns>
        public string Serialize()
        {
            StringBuilder strData = new StringBuilder();
            strData.AppendLine("{");
            strData.AppendLine("name: \"" + this.Name + "\",");
            strData.AppendLine("type: \"" + this.Type + "\", ");
            strData.AppendLine("tickMarksLength: \"" + VisualDataSerializer.Serialize(this.TickMarksLength) + "\", ");
            strData.AppendLine("viewport: " + VisualDataSerializer.Serialize(this.Viewport) + ", ");
            strData.AppendLine("labelsViewport: " + VisualDataSerializer.Serialize(this.LabelsViewport) + ", ");
            if (this.LabelsPlotArea != null)
            {
                strData.AppendLine("labelsPlotArea: " + VisualDataSerializer.Serialize(this.LabelsPlotArea) + ", ");
            }

            strData.AppendLine("labels: [");
            int i = 0;
            for (i = 0; i < this.Labels.Count; i++)
            {
                if (i != 0)
                {
                    strData.Append(", ");
                }

                strData.Append(this.Labels[i].Serialize());
            }
            strData.AppendLine("],");

            if (this.Title != null)
            {
                strData.AppendLine("title: " + (this.Title != null ? this.Title.Serialize() : "null") + ", ");
            }

            strData.AppendLine("axisLine: " + (this.AxisLine != null ? this.AxisLine.Serialize() : "null") + ", ");
            strData.AppendLine("tickMarks: " + (this.TickMarks != null ? this.TickMarks.Serialize() : "null") + ", ");
            strData.AppendLine("majorLines: " + (this.MajorLines != null ? this.MajorLines.Serialize() : "null") + ", ");
            strData.AppendLine("minorLines: " + (this.MinorLines != null ? this.MinorLines.Serialize() : "null") + ", ");
            strData.AppendLine("strips: " + (this.Strips != null ? this.Strips.Serialize() : "null"));

            strData.AppendLine("}");
            return strData.ToString();
        }
    }
    [DontObfuscate]
    public class PieSliceVisualDataList : List<PieSliceVisualData>
    {
    }

    /// <summary>
    /// Contains all the visual information needed to draw a pie slice.
    /// </summary>
    [DontObfuscate]
    public class PieSliceVisualData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PieSliceVisualData"/> class.
        /// </summary>
        public PieSliceVisualData()
        {
            this.LabelBounds = Rect.Empty;
        }

        /// <summary>
        /// Gets or sets the start angle.
        /// </summary>
        /// <value>The start angle.</value>
        public double StartAngle { get; set; }
        /// <summary>
        /// Gets or sets the end angle.
        /// </summary>
        /// <value>The end angle.</value>
        public double EndAngle { get; set; }
        /// <summary>
        /// Gets or sets the default origin.
        /// </summary>
        /// <value>The origin.</value>
        public Point Origin { get; set; }
        /// <summary>
        /// Gets or sets the origin when the slice is exploded.
        /// </summary>
        /// <value>The exploded origin.</value>
        public Point ExplodedOrigin { get; set; }
        /// <summary>
        /// Gets or sets the default radius.
        /// </summary>
        /// <value>The radius.</value>
        /// <remarks>Note that when the slice is exploded the radius is increased.</remarks>
        public double Radius { get; set; }

        /// <summary>
        /// Gets or sets the radius of the exploded slice.
        /// </summary>
        /// <value>The exploded radius.</value>
        public double ExplodedRadius { get; set; }
        /// <summary>
        /// Gets or sets the start of the inner extent.
        /// Inner extent determines to what level the pie is filled by the inner border.
        /// </summary>
        /// <value>The inner extent start.</value>
        /// <remarks>The value is place holder for future functionality. Initial design allows twice inner border.</remarks>
        public double InnerExtentStart { get; set; }
        /// <summary>
        /// Gets or sets the end of the inner extent.
        /// Inner extent determines to what level the pie is filled by the inner border.
        /// </summary>
        /// <value>The inner extent end.</value>
        /// <remarks>The value is place holder for future functionality. Initial design allows twice inner border.</remarks>
        public double InnerExtentEnd { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the pie slice is selected.
        /// </summary>
        /// <value><c>true</c> if this pie slice is selected; otherwise, <c>false</c>.</value>
        public bool IsSelected { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the pie slice is exploded.
        /// </summary>
        /// <value><c>true</c> if this pie slice is exploded; otherwise, <c>false</c>.</value>
        public bool IsExploded { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the pie slice is others slice.
        /// </summary>
        /// <value><c>true</c> if this pie slice is others slice; otherwise, <c>false</c>.</value>
        public bool IsOthersSlice { get; set; }
        /// <summary>
        /// Gets or sets the index.
        /// Index at which the pie slice is placed in the collection of pie slices.
        /// </summary>
        /// <value>The index.</value>
        public int Index { get; set; }
        /// <summary>
        /// Gets or sets the label displayed for the slice.
        /// </summary>
        /// <value>The label.</value>
        public string Label { get; set; }
        /// <summary>
        /// Gets or sets the label angle.
        /// The label angle is also the position angle of the leader line.
        /// </summary>
        /// <value>The label angle.</value>
        public double LabelAngle { get; set; }
        /// <summary>
        /// Gets or sets the label bounds.
        /// </summary>
        /// <value>The label bounds.</value>
        public Rect LabelBounds { get; set; }
        /// <summary>
        /// Gets or sets the style of the slice.
        /// The style of the pie border is defined separately.
        /// </summary>
        /// <value>The appearance.</value>
        public PrimitiveAppearanceData Appearance { get; set; }
        /// <summary>
        /// Gets or sets the pie slice label style.
        /// </summary>
        /// <value>The label appearance.</value>
        public LabelAppearanceData LabelAppearance { get; set; }
        /// <summary>
        /// Gets or sets the style of the leader line.
        /// </summary>
        /// <value>The leader line appearance.</value>
        public PrimitiveAppearanceData LeaderLineAppearance { get; set; }

        /// <summary>
        /// Visual data for the slice.
        /// </summary>
        /// <value>The slice path.</value>
        public PathVisualData SlicePath { get; set; }
        /// <summary>
        /// Visual data for the leader line.
        /// </summary>
        /// <value>The leader line path.</value>
        public PathVisualData LeaderLinePath { get; set; }

        /// <summary>
        /// Updates all the positions below <see cref="PieSliceVisualData.SlicePath"/>,
        /// <see cref="PieSliceVisualData.LeaderLinePath"/> and <see cref="PieSliceVisualData.LabelBounds"/>
        /// by the viewport.
        /// </summary>
        /// <param name="viewport">The viewport.</param>
        public void ScaleByViewport(Rect viewport)
        {
            if (this.SlicePath != null)
            {
                this.SlicePath.ScaleByViewport(viewport);
            }

            if (this.LeaderLinePath != null)
            {
                this.LeaderLinePath.ScaleByViewport(viewport);
            }

            if (!this.LabelBounds.IsEmpty)
            {
                double left = (this.LabelBounds.Left - viewport.Left) / viewport.Width;
                double top = (this.LabelBounds.Top - viewport.Top) / viewport.Height;
                double right = (this.LabelBounds.Right - viewport.Left) / viewport.Width;
                double bottom = (this.LabelBounds.Bottom - viewport.Top) / viewport.Height;

                this.LabelBounds = new Rect(left, top, right - left, bottom - top);
            }
        }

        /// <summary>
        /// Serializes the class to a javascript presentation.
        /// </summary>
        /// <returns>Returns a string representation in javascript.</returns>
        public string Serialize()
        {
            StringBuilder strData = new StringBuilder();
            strData.AppendLine("{");

            if (this.Label != null)
            {
                strData.AppendLine("label: " + VisualDataSerializer.Serialize(this.Label) + ", ");
            }

            if (this.Appearance != null)
            {
                strData.AppendLine("appearance: " + this.Appearance.Serialize() + ", ");
            }

            if (this.LabelAppearance != null)
            {
                strData.AppendLine("labelAppearance: " + this.LabelAppearance.Serialize() + ", ");
            }

            if (this.LeaderLineAppearance != null)
            {
                strData.AppendLine("leaderLineAppearance: " + this.LeaderLineAppearance.Serialize() + ", ");
            }

            if (this.SlicePath != null)
            {
                strData.AppendLine("slicePath: " + this.SlicePath.Serialize() + ", ");
            }

            if (this.LeaderLinePath != null)
            {
                string serializedPath = this.LeaderLinePath.Serialize();
                if (serializedPath != null)
                {
                    strData.AppendLine("leaderLinePath: " + serializedPath + ", ");
                }
            }

            strData.AppendLine("labelAngle: " + VisualDataSerializer.Serialize(this.LabelAngle) + ", ");
            strData.AppendLine("labelBounds: " + VisualDataSerializer.Serialize(this.LabelBounds));
            strData.AppendLine("}");

            return strData.ToString();
        }
    }

    /// <summary>
    /// Represents a collection of <see cref="FunnelSliceVisualData"/> data.
    /// </summary>
    [DontObfuscate]
    public class FunnelSliceVisualDataList : List<FunnelSliceVisualData>
    {
    }

    /// <summary>
    /// Contains all the visual information needed to draw a funnel slice.
    /// </summary>
    [DontObfuscate]
    public class FunnelSliceVisualData
    {
        /// <summary>
        /// Initializes a new instance of the FunnelSliceVisualData class.
        /// </summary>
        public FunnelSliceVisualData()
        {
            this.Appearance = new PrimitiveAppearanceData();
            this.SlicePoints = new PointData[0];
        }

        /// <summary>
        /// Gets or sets a value indicating whether the slice is selected.
        /// </summary>
        /// <value><c>true</c> if this instance is selected; otherwise, <c>false</c>.</value>
        public bool IsSelected { get; set; }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>The index.</value>
        public int Index { get; set; }
        /// <summary>
        /// Gets or sets the top.
        /// Shows the top margin on the slice.
        /// </summary>
        /// <value>The top.</value>
        public double Top { get; set; }
        /// <summary>
        /// Gets or sets the bottom.
        /// Shows the bottom margin on the slice.
        /// </summary>
        /// <value>The bottom.</value>
        public double Bottom { get; set; }

        /// <summary>
        /// Gets or sets the slice center point.
        /// </summary>
        /// <value>The slice center point.</value>
        public Point SliceCenterPoint { get; set; }
        /// <summary>
        /// Gets or sets the upper left.
        /// Determines the upper left coordinates of the slice.
        /// </summary>
        /// <value>The upper left.</value>
        public Point UpperLeft { get; set; }
        /// <summary>
        /// Gets or sets the lower left.
        /// Determines the lower left coordinates of the slice.
        /// </summary>
        /// <value>The lower left.</value>
        public Point LowerLeft { get; set; }
        /// <summary>
        /// Gets or sets the upper right.
        /// Determines the upper right coordinates of the slice.
        /// </summary>
        /// <value>The upper right.</value>
        public Point UpperRight { get; set; }
        /// <summary>
        /// Gets or sets the lower right.
        /// Determines the lower right coordinates of the slice.
        /// </summary>
        /// <value>The lower right.</value>
        public Point LowerRight { get; set; }

        /// <summary>
        /// Gets or sets the height.
        /// Determines the height of the slice.
        /// </summary>
        /// <value>The height.</value>
        public double Height { get; set; }

        /// <summary>
        /// Gets or sets the inner label.
        /// </summary>
        /// <value>The inner label.</value>
        public string InnerLabel { get; set; }
        /// <summary>
        /// Gets or sets the inner label position.
        /// </summary>
        /// <value>The inner label position.</value>
        public Point InnerLabelPosition { get; set; }

        /// <summary>
        /// Gets or sets the outer label.
        /// </summary>
        /// <value>The outer label.</value>
        public string OuterLabel { get; set; }
        /// <summary>
        /// Gets or sets the outer label position.
        /// </summary>
        /// <value>The outer label position.</value>
        public Point OuterLabelPosition { get; set; }

        /// <summary>
        /// The color of the slice border.
        /// </summary>
        /// <value>The slice border brush.</value>
        public Brush SliceBorderBrush { get; set; }
        /// <summary>
        /// The thickness of the slice border.
        /// </summary>
        /// <value>The slice border thickness.</value>
        public double SliceBorderThickness { get; set; }
        /// <summary>
        /// Gets or sets the slice style.
        /// </summary>
        /// <value>The slice style.</value>
        public Style SliceStyle { get; set; }
        /// <summary>
        /// Gets or sets the appearance of the slice.
        /// </summary>
        /// <value>The appearance.</value>
        public PrimitiveAppearanceData Appearance { get; set; }
        /// <summary>
        /// Gets or sets the appearance of the inner label.
        /// </summary>
        /// <value>The inner label appearance.</value>
        public LabelAppearanceData InnerLabelAppearance { get; set; }
        /// <summary>
        /// Gets or sets the appearance of the outer label.
        /// </summary>
        /// <value>The outer label appearance.</value>
        public LabelAppearanceData OuterLabelAppearance { get; set; }

        /// <summary>
        /// Gets or sets the collection of slice points.
        /// </summary>
        /// <value>The slice points.</value>
        public PointData[] SlicePoints { get; set; }

        /// <summary>
        /// Gets or sets value indicating the outer label bounds.
        /// </summary>
        /// <value>The outer label bounds.</value>
        public Rect OuterLabelBounds { get; set; }

        /// <summary>
        /// Gets or sets value indicating the inner label bounds.
        /// </summary>
        /// <value>The inner label bounds.</value>
        public Rect InnerLabelBounds { get; set; }

        /// <summary>
        /// Value indicating if the slice is visible.
        /// </summary>
        /// <value>Indicating the slice visibility.</value>
        public Visibility Visibility { get; set; }

        /// <summary>
        /// Updates all the positions below the payload structure by the viewport.
        /// </summary>
        /// <param name="viewport">The viewport.</param>
        public void ScaleByViewport(Rect viewport)
        {
            if (this.OuterLabelBounds != null)
            {
                double left = (this.OuterLabelBounds.Left - viewport.Left) / viewport.Width;
                double right = (this.OuterLabelBounds.Right - viewport.Left) / viewport.Width;

                double top = (this.OuterLabelBounds.Top - viewport.Top) / viewport.Height;
                double bottom = (this.OuterLabelBounds.Bottom - viewport.Top) / viewport.Height;
                this.OuterLabelBounds = new Rect(left, top, right - left, bottom - top);
            }

            if (this.InnerLabelBounds != null)
            {
                double left = (this.InnerLabelBounds.Left - viewport.Left) / viewport.Width;
                double right = (this.InnerLabelBounds.Right - viewport.Left) / viewport.Width;

                double top = (this.InnerLabelBounds.Top - viewport.Top) / viewport.Height;
                double bottom = (this.InnerLabelBounds.Bottom - viewport.Top) / viewport.Height;

                this.InnerLabelBounds = new Rect(left, top, right - left, bottom - top);
            }

            PointData[] points = new PointData[this.SlicePoints.Length];
            int i = 0;
            foreach (PointData point in this.SlicePoints)
            {
                double x = (point.X - viewport.Left) / viewport.Width;
                double y = (point.Y - viewport.Top) / viewport.Height;
                points[i] = new PointData(x, y);
                i++;
            }

            this.SlicePoints = points;
        }

        /// <summary>
        /// Serializes the class to a javascript presentation.
        /// </summary>
        /// <returns>Returns a string representation in javascript.</returns>
        public string Serialize()
        {
            StringBuilder strData = new StringBuilder();
            strData.AppendLine("{");
            strData.AppendLine("index: " + this.Index + ", ");
            if (this.InnerLabel != null)
            {
                strData.AppendLine("innerLabel: " + VisualDataSerializer.Serialize(this.InnerLabel) + ", ");
            }

            if (this.OuterLabel != null)
            {
                strData.AppendLine("outerLabel: " + VisualDataSerializer.Serialize(this.OuterLabel) + ", ");
            }

            if (this.Appearance != null)
            {
                strData.AppendLine("appearance: " + this.Appearance.Serialize() + ", ");
            }

            if (this.InnerLabelAppearance != null)
            {
                strData.AppendLine("innerLabelAppearance: " + this.InnerLabelAppearance.Serialize() + ", ");
            }

            if (this.OuterLabelAppearance != null)
            {
                strData.AppendLine("outerLabelAppearance: " + this.OuterLabelAppearance.Serialize() + ", ");
            }

            if (this.SlicePoints != null)
            {
                strData.AppendLine("slicePoints: [");
                for (int i = 0; i < this.SlicePoints.Length; i++)
                {
                    strData.AppendLine("{ x: " + VisualDataSerializer.Serialize(this.SlicePoints[i].X) + ", y: " + VisualDataSerializer.Serialize(this.SlicePoints[i].Y) + " }");
                    if (i < this.SlicePoints.Length - 1)
                    {
                        strData.Append(",");
                    }
                }

                strData.AppendLine("], ");
            }

            if (this.InnerLabelBounds != null)
            {
                strData.AppendLine("innerLabelBounds: " + VisualDataSerializer.Serialize(this.InnerLabelBounds) + ", ");
            }

            if (this.OuterLabelBounds != null)
            {
                strData.AppendLine("outerLabelBounds: " + VisualDataSerializer.Serialize(this.OuterLabelBounds) + ", ");
            }

            strData.AppendLine("isSelected: " + (this.IsSelected ? "true" : "false"));
            
            strData.AppendLine("}");

            return strData.ToString();
        }
    }

    /// <summary>
    /// Represents a collection of <see cref="AxisLabelVisualData"/> data.
    /// </summary>
    [DontObfuscate]
    public class AxisLabelVisualDataList : List<AxisLabelVisualData>
    {
    }
}
