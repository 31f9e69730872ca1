using Infragistics.Portable;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics
{
    /// <summary>
    /// A drawing layer of a platform: draws geometry and text in container pixels through a transform.
    /// </summary>
    public interface IRenderer
    {
        /// <summary>
        /// Fills and outlines the geometry with the appearance of the shape (Fill, Stroke, StrokeThickness, dashes, caps, Opacity).
        /// </summary>
        void DrawGeometry(Geometry geometry, Shape appearance, Matrix transform);

        /// <summary>
        /// Draws the text of the block with its top left corner at (CanvasLeft, CanvasTop), in its Fill and Opacity.
        /// </summary>
        void DrawText(TextBlock text, FontInfo font, Matrix transform);

        /// <summary>
        /// Clips what is drawn next to the inside of every geometry (in container pixels); none lifts the clip.
        /// </summary>
        void SetClip(Geometry[] clips);

        /// <summary>
        /// Erases what was drawn inside the rectangle.
        /// </summary>
        void ClearRectangle(Rect rect);

        /// <summary>
        /// Erases everything drawn.
        /// </summary>
        void Clear();

        /// <summary>
        /// Returns the width in pixels of the text in the font.
        /// </summary>
        double MeasureTextWidth(string text, FontInfo font);
    }
}
