using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// What an axis needs to map a value to a pixel: the window (0 to 1 in both directions), the
    /// viewport in pixels and whether the axis is inverted.
    /// </summary>
    internal class ScalerParams
    {
        /// <summary>
        /// Creates the parameters of a scaling.
        /// </summary>
        public ScalerParams(Rect windowRect, Rect viewportRect, bool isInverted)
        {
            this.WindowRect = windowRect;
            this.ViewportRect = viewportRect;
            this.EffectiveViewportRect = viewportRect;
            this.IsInverted = isInverted;
        }

        /// <summary>Gets or sets the window shown.</summary>
        public Rect WindowRect { get; set; }

        /// <summary>Gets or sets the viewport in pixels.</summary>
        public Rect ViewportRect { get; set; }

        /// <summary>Gets or sets the viewport the values are actually spread over.</summary>
        public Rect EffectiveViewportRect { get; set; }

        /// <summary>Gets or sets whether the axis runs the other way.</summary>
        public bool IsInverted { get; set; }

        /// <summary>
        /// Gets the engine parameters of the wrapper's parameters.
        /// </summary>
        public static explicit operator ScalerParams(Infragistics.Win.DataVisualization.ScalerParams p)
        {
            return p == null ? null : p.Inner;
        }
    }
}
