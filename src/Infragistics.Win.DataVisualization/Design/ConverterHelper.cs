using System;
using System.Globalization;

namespace Infragistics.Win.DataVisualization.Design
{
    /// <summary>
    /// Reads and writes lists of numbers such as "x, y, width, height" with a culture's list separator.
    /// </summary>
    internal static class ConverterHelper
    {
        /// <summary>
        /// Writes the numbers separated by the culture's list separator (current culture when null).
        /// </summary>
        internal static string Format(CultureInfo culture, params double[] values)
        {
            culture = culture ?? CultureInfo.CurrentCulture;
            string[] parts = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                parts[i] = values[i].ToString(culture);
            }

            return string.Join(culture.TextInfo.ListSeparator + " ", parts);
        }

        /// <summary>
        /// Reads exactly count numbers separated by the culture's list separator.
        /// </summary>
        internal static double[] Parse(string text, CultureInfo culture, int count)
        {
            culture = culture ?? CultureInfo.CurrentCulture;
            string[] parts = text.Split(new string[] { culture.TextInfo.ListSeparator }, StringSplitOptions.None);
            if (parts.Length != count)
            {
                throw new FormatException("'" + text + "' does not hold " + count + " numbers.");
            }

            double[] values = new double[count];
            for (int i = 0; i < count; i++)
            {
                values[i] = double.Parse(parts[i].Trim(), NumberStyles.Float, culture);
            }

            return values;
        }
    }
}
