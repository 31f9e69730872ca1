using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Contains all the visual information needed to draw a series.
    /// </summary>
    [DontObfuscate]
    public class SeriesVisualDataList : List<SeriesVisualData>
    {
    }

    /// <summary>
    /// Contains all the visual information needed to draw a series.
    /// </summary>
    [DontObfuscate]
    public class SeriesVisualData
    {
        /// <summary>
        /// Creates an instance of the <see cref="SeriesVisualData"/> class.
        /// </summary>
        public SeriesVisualData()
        {
            this.Shapes = new PrimitiveVisualDataList();
            this.MarkerShapes = new MarkerVisualDataList();
            this.PointerTooltips = new PointerTooltipVisualDataList();
        }

        /// <summary>
        /// Name to reference the class inside the javascript.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        /// <summary>
        /// Type of the series.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; set; }
        /// <summary>
        /// Area within which the visual data of the <see cref="SeriesVisualData"/> class is rendered.
        /// </summary>
        /// <value>The viewport.</value>
        public Rect Viewport { get; set; }
        /// <summary>
        /// Opacity of the series.
        /// </summary>
        /// <value>The opacity.</value>
        public double Opacity { get; set; }
        /// <summary>
        /// Collection of visual data which represents visual elements of the <see cref="SeriesVisualData"/> class.
        /// </summary>
        /// <value>The shapes.</value>
        public PrimitiveVisualDataList Shapes { get; set; }

        /// <summary>
        /// Collection <see cref="PointerTooltipVisualDataList"/> object which hold information about
        /// tooltip appearance and position for a specific series.
        /// </summary>
        /// <value>The pointer tooltips.</value>
        public PointerTooltipVisualDataList PointerTooltips { get; set; }

        /// <summary>
        /// Collection of marker visual data representing visual elements of the <see cref="SeriesVisualData"/>.
        /// </summary>
        /// <value>The marker shapes.</value>
        public MarkerVisualDataList MarkerShapes { get; set; }

        public int[] Pixels { get; set; }
        public int PixelWidth { get; set; }

        internal void ScaleByViewport()
        {
            foreach (var shape in this.Shapes)
            {
                shape.ScaleByViewport(this.Viewport);
            }

            foreach (MarkerVisualData marker in this.MarkerShapes)
            {
                marker.ScaleByViewport(this.Viewport);
            }

            foreach (PointerTooltipVisualData ptVisData in this.PointerTooltips)
            {
                ptVisData.ScaleByViewport(this.Viewport);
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
            strData.AppendLine("opacity: " + VisualDataSerializer.Serialize(this.Opacity) + ", ");
            strData.AppendLine("viewport: " + VisualDataSerializer.Serialize(this.Viewport) + ", ");
            strData.AppendLine("shapes: [");
            for (int i = 0; i < this.Shapes.Count; i++)
            {
                if (i != 0)
                {
                    strData.Append(", ");
                }

                strData.Append(this.Shapes[i].Serialize());
            }
            strData.AppendLine("],");

            strData.AppendLine("pointerTooltips: [");
            for (int i = 0; i < this.PointerTooltips.Count; i++)
            {
                if (i != 0)
                {
                    strData.Append(", ");
                }
                strData.Append(this.PointerTooltips[i].Serialize());
            }
            strData.AppendLine("],");

            strData.AppendLine("markerShapes: [");
            for (int i = 0; i < this.MarkerShapes.Count; i++)
            {
                if (i != 0)
                {
                    strData.Append(", ");
                }

                strData.Append(this.MarkerShapes[i].Serialize());
            }
            strData.AppendLine("]");

            if (this.Pixels != null)
            {
                strData.AppendLine(", pixels: [");
                for (int i = 0; i < this.Pixels.Length; i++)
                {
                    if (i != 0)
                    {
                        strData.Append(", ");
                    }

                    strData.Append(this.Pixels[i].ToString());
                }
                strData.AppendLine("], ");
                strData.AppendLine("pixelWidth: " + this.PixelWidth + ", ");
            }

            strData.AppendLine("}");

            return strData.ToString();
        }
    }

    /// <summary>
    /// Contains all the visual information needed to draw a series marker.
    /// </summary>
    [DontObfuscate]
    public class MarkerVisualDataList : List<MarkerVisualData>
    {
    }

    /// <summary>
    /// Contains all the visual information needed to draw a series marker.
    /// </summary>
    [DontObfuscate]
    public class MarkerVisualData
    {
        /// <summary>
        /// Gets or sets the X coordinate.
        /// </summary>
        /// <value>X coordinate.</value>
        public double X { get; set; }
        /// <summary>
        /// Gets or sets Y coordinate.
        /// </summary>
        /// <value>Y coordinate.</value>
        public double Y { get; set; }
        /// <summary>
        /// Gets or sets the index of the item for which the marker is.
        /// </summary>
        /// <value>The index.</value>
        public int Index { get; set; }
        /// <summary>
        /// Gets or sets the style of the marker.
        /// </summary>
        /// <value>The marker appearance.</value>
        public PrimitiveAppearanceData MarkerAppearance { get; set; }
        /// <summary>
        /// Gets or sets the type of the marker.
        /// </summary>
        /// <value>The type of the marker.</value>
        public string MarkerType { get; set; }
        /// <summary>
        /// The template that the marker will display.
        /// </summary>
        /// <value>The content template.</value>
        public DataTemplate ContentTemplate { get; set; }        

        public Visibility Visibility { get; set; }

        /// <summary>
        /// Serializes the class to a javascript presentation.
        /// </summary>
        /// <returns>Returns a string representation in javascript.</returns>
        public string Serialize()
        {
            return "{ x: " + this.X + ", y: " + this.Y + ", " +
                    "index: " + this.Index + ", markerAppearance: " + 
                    (this.MarkerAppearance != null ? this.MarkerAppearance.Serialize() : "null") + 
                    ", markerType: \"" + this.MarkerType + "\", " +
                    "visibility: " + (this.Visibility == Visibility.Visible ? "true" : "false") + ", " +
                    "bounds: { left: " +  this.Bounds.Left + ", top:" + this.Bounds.Top + ", width:" + this.Bounds.Width + ", height: " + this.Bounds.Height + "} }";
            }

        /// <summary>
        /// Updates all the positions below the payload structure by the viewport.
        /// </summary>
        /// <param name="viewport">Area within which the visual data of this class is rendered.</param>
        internal void ScaleByViewport(Rect viewport)
        {
            this.X = (this.X - viewport.Left) / viewport.Width;
            this.Y = (this.Y - viewport.Top) / viewport.Height;

            if (this.Bounds != null)
            {
                double left = (this.Bounds.Left - viewport.Left) / viewport.Width;
                double top = (this.Bounds.Top - viewport.Top) / viewport.Height;
                double right = (this.Bounds.Right - viewport.Left) / viewport.Width;
                double bottom = (this.Bounds.Bottom - viewport.Top) / viewport.Height;
                this.Bounds = new Rect(left, top, right - left, bottom - top);
            }
        }

        public Rect Bounds { get; set; }
    }
}
