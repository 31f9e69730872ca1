namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A shown tooltip box with a pointer to the item it describes.
    /// </summary>
    public class PointerTooltipVisualData
    {
        /// <summary>
        /// Creates tooltip data with empty bounds.
        /// </summary>
        public PointerTooltipVisualData()
        {
            this.Bounds = Rect.Empty;
            this.Appearance = new PrimitiveAppearanceData();
        }

        /// <summary>
        /// Gets or sets the bounds of the box.
        /// </summary>
        public Rect Bounds { get; set; }

        /// <summary>
        /// Gets or sets the point the pointer points to.
        /// </summary>
        public Point PointerPosition { get; set; }

        /// <summary>
        /// Gets or sets the appearance of the box.
        /// </summary>
        public PrimitiveAppearanceData Appearance { get; set; }

        /// <summary>
        /// Makes the bounds and the pointer position relative to the viewport.
        /// </summary>
        public void ScaleByViewport(Rect viewport)
        {
            if (!this.Bounds.IsEmpty)
            {
                this.Bounds = new Rect(
                    (this.Bounds.Left - viewport.Left) / viewport.Width, (this.Bounds.Top - viewport.Top) / viewport.Height,
                    this.Bounds.Width / viewport.Width, this.Bounds.Height / viewport.Height);
            }

            if (this.PointerPosition != null)
            {
                this.PointerPosition = new Point(
                    (this.PointerPosition.X - viewport.Left) / viewport.Width, (this.PointerPosition.Y - viewport.Top) / viewport.Height);
            }
        }

        /// <summary>
        /// Serializes the tooltip to a javascript presentation.
        /// </summary>
        public string Serialize()
        {
            return "{ bounds: " + VisualDataSerializer.Serialize(this.Bounds) +
                ", pointerPosition: " + VisualDataSerializer.Serialize(this.PointerPosition) +
                ", appearance: " + (this.Appearance != null ? this.Appearance.Serialize() : "null") + " }";
        }
    }
}
