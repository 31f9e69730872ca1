using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

namespace Infragistics.Win.DataVisualization.Design
{
    /// <summary>
    /// Converts a <see cref="Point"/> to and from text such as "10, 20", and to code for the designer.
    /// </summary>
    public class PointConverter : TypeConverter
    {
        /// <summary>
        /// Text can be converted.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Text and designer code can be made.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Reads "x, y" (an empty text gives <see cref="Point.Empty"/>).
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }

            if (text.Trim().Length == 0)
            {
                return Point.Empty;
            }

            double[] v = ConverterHelper.Parse(text, culture, 2);
            return new Point(v[0], v[1]);
        }

        /// <summary>
        /// Writes a point as "x, y" or as a constructor call.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is Point)
            {
                Point p = (Point)value;
                if (destinationType == typeof(string))
                {
                    return ConverterHelper.Format(culture, p.X, p.Y);
                }

                if (destinationType == typeof(InstanceDescriptor))
                {
                    return new InstanceDescriptor(typeof(Point).GetConstructor(new Type[] { typeof(double), typeof(double) }), new object[] { p.X, p.Y });
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
