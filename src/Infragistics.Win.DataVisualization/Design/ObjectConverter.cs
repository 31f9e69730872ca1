using System;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Win.DataVisualization.Design
{
    /// <summary>
    /// Lets a property of type object (a title, a label, a crossing value) be typed as text: a number becomes a double, other text stays a string.
    /// </summary>
    public class ObjectConverter : TypeConverter
    {
        /// <summary>
        /// Text can be converted.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Reads a number as a double, an empty text as null, any other text as itself.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }

            double number;
            return text.Length == 0 ? null
                : double.TryParse(text, NumberStyles.Float, culture ?? CultureInfo.CurrentCulture, out number) ? (object)number : text;
        }

        /// <summary>
        /// Writes numbers and dates in the culture given.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            IFormattable formattable = value as IFormattable;
            if (destinationType == typeof(string) && formattable != null)
            {
                return formattable.ToString(null, culture ?? CultureInfo.CurrentCulture);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
