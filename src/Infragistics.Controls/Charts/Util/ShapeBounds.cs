using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.Portable;
using Infragistics.Portable.VisualData;
using Infragistics.Win.DataVisualization;
using Shape = Infragistics.Portable.Graphics.Shapes.Shape;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Measures a drawn shape: the rectangle round its outline in the container's pixels, curves included.
    /// </summary>
    internal static class ShapeBounds
    {
        /// <summary>
        /// Gets the bounds of the path's outline as exported and drawn (without its stroke); empty for another shape or no points.
        /// </summary>
        internal static Rect Of(Shape shape)
        {
            PathVisualData data = Series.ToVisualData(null, shape) as PathVisualData;
            using (GraphicsPath stroke = new GraphicsPath(), fill = new GraphicsPath())
            {
                if (data != null)
                {
                    GDIConvert.AddGeometry(data.Data, stroke, fill);
                    stroke.Flatten(null, 0.01f);
                }

                RectangleF bounds = stroke.GetBounds();
                return stroke.PointCount == 0 ? Rect.Empty : new Rect(bounds.X, bounds.Y, bounds.Width, bounds.Height);
            }
        }
    }
}
