namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// The shape at the end of a line or dash.
    /// </summary>
    public enum PenLineCap
    {
        /// <summary>No cap beyond the end point.</summary>
        Flat,

        /// <summary>A square half the thickness beyond the end point.</summary>
        Square,

        /// <summary>A half circle beyond the end point.</summary>
        Round,

        /// <summary>A triangle beyond the end point.</summary>
        Triangle
    }
}
