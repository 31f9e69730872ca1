using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// What the chart engine asks of the platform it runs on; the WinForms controls install theirs when they are made.
    /// </summary>
    public abstract class ChartExternalConversions
    {
        /// <summary>
        /// The conversions in use; null until a chart control installs them.
        /// </summary>
        public static ChartExternalConversions Implementation { get; set; }

        /// <summary>
        /// Returns the width in pixels of the text drawn in the font.
        /// </summary>
        public abstract double MeasureTextWidth(string text, FontInfo font);
    }
}
