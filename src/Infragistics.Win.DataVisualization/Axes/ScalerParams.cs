namespace Infragistics.Win.DataVisualization {
    
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Parameters needed to map a value to a float.
    /// </summary>
    public class ScalerParams 
    {
        /// <summary>
        /// Every property reads and writes through this object, so replacing it changes all four
        /// values at once and nothing is cached here.
        /// </summary>
        internal Infragistics.Controls.Charts.ScalerParams Inner { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="window">Window</param>
        /// <param name="viewport">Viewport</param>
        /// <param name="inverted">Inverted</param>
        public ScalerParams(RectangleF window, RectangleF viewport, bool inverted)
        {
            // The wrapped object is built at construction, so the property accessors can rely on
            // Inner being set unless internal code replaces it.
            this.Inner = new Infragistics.Controls.Charts.ScalerParams((Infragistics.Portable.Rect)window, (Infragistics.Portable.Rect)viewport, inverted);
        }

        /// <summary>
        ///  Gets/sets the sourc range.
        /// </summary>
        [TypeConverter(typeof(Design.RectangleConverter))]
        public RectangleF WindowRect 
		{
			get
			{
                // RectangleF is a struct, so callers get a copy and must assign a whole rectangle
                // back for a change to reach Inner.
                return (RectangleF)this.Inner.WindowRect;
			}
			set
			{
                this.Inner.WindowRect = (Infragistics.Portable.Rect)value;
			}
		}

        /// <summary>
        ///  Gets/sets the target range.
        /// </summary>
        [TypeConverter(typeof(Design.RectangleConverter))]
        public RectangleF ViewportRect
		{
			get
			{
                return (RectangleF)this.Inner.ViewportRect;
			}
			set
			{
                this.Inner.ViewportRect = (Infragistics.Portable.Rect)value;
			}
		}

        /// <summary>
        /// Gets/sets the effective viewport ranges.
        /// </summary>
        /// <remarks>
        /// This represents the updated viewport ranges which may be different than the 
        /// the actual viewport.  This will be calculated by the axis whenver
        /// things like minimum element extent have to be taken into account in
        /// terms of the effective viewport.  The primary use for this is any time
        /// the scaler's viewport needs to be adjusted, such as if zooming in one direction only.
        /// </remarks>
        [TypeConverter(typeof(Design.RectangleConverter))]
        public RectangleF EffectiveViewportRect
		{
			get
			{
                return (RectangleF)this.Inner.EffectiveViewportRect;
			}
			set
			{
                // The axis may overwrite this value when it recomputes the effective viewport.
                this.Inner.EffectiveViewportRect = (Infragistics.Portable.Rect)value;
			}
		}

        /// <summary>
        /// Gets or sets whether the direction of the scaler is to be inverted.
        /// </summary>
        /// <seealso cref="T:System.Boolean"/>
        public bool IsInverted
        {
            get
            {
                return this.Inner.IsInverted;
            }
            set
            {
                this.Inner.IsInverted = value;
            }
        }
    }
}
