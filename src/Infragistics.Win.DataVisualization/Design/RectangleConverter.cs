using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;

namespace Infragistics.Win.DataVisualization.Design
{
    /// <summary>
    /// Converts a <see cref="Rectangle"/> or a <see cref="RectangleF"/> to and from text such as "0, 0, 1, 1", and to code for the designer.
    /// </summary>
    public class RectangleConverter : TypeConverter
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
        /// Reads "x, y, width, height" into the type of the property being edited (a <see cref="Rectangle"/> unless it is a <see cref="RectangleF"/>).
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }

            bool isF = context != null && context.PropertyDescriptor != null && context.PropertyDescriptor.PropertyType == typeof(RectangleF);
            if (text.Trim().Length == 0)
            {
                return isF ? (object)RectangleF.Empty : Rectangle.Empty;
            }

            double[] v = ConverterHelper.Parse(text, culture, 4);
            Rectangle r = new Rectangle(v[0], v[1], v[2], v[3]);
            return isF ? (object)(RectangleF)r : r;
        }

        /// <summary>
        /// Writes a rectangle as "x, y, width, height" or as a constructor call.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is RectangleF || value is Rectangle)
            {
                Rectangle r = value is RectangleF ? (Rectangle)(RectangleF)value : (Rectangle)value;
                if (destinationType == typeof(string))
                {
                    return ConverterHelper.Format(culture, r.X, r.Y, r.Width, r.Height);
                }

                if (destinationType == typeof(InstanceDescriptor))
                {
                    Type type = value.GetType();
                    Type number = value is RectangleF ? typeof(float) : typeof(double);
                    object[] args = value is RectangleF ? new object[] { (float)r.X, (float)r.Y, (float)r.Width, (float)r.Height } : new object[] { r.X, r.Y, r.Width, r.Height };
                    return new InstanceDescriptor(type.GetConstructor(new Type[] { number, number, number, number }), args);
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
