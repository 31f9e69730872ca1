using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace Infragistics.Win.DataVisualization.Design
{
    /// <summary>
    /// Converts a <see cref="Brush"/> to and from text, and to code for the designer.
    /// </summary>
    /// <remarks>
    /// A solid brush is a colour: "#RRGGBB", "#AARRGGBB" or a colour name such as "Red". A gradient lists its stops as
    /// colour and offset, then after '@' either an angle in degrees or the start and end points: "#FF0000 0, #0000FF 1 @ 90"
    /// or "Red 0, Blue 1 @ 0 0 1 1". Offsets left out are spread evenly; no '@' part means an angle of 0.
    /// </remarks>
    public class BrushConverter : TypeConverter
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
        /// Reads a brush from text; an empty text gives null.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            return text == null ? base.ConvertFrom(context, culture, value) : Parse(text);
        }

        /// <summary>
        /// Writes a brush as text or as a constructor call.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            Brush brush = value as Brush;
            if (destinationType == typeof(string))
            {
                return brush == null ? string.Empty : ToText(brush);
            }

            if (destinationType == typeof(InstanceDescriptor) && brush != null)
            {
                return brush.IsGradient
                    ? new InstanceDescriptor(typeof(Brush).GetConstructor(new Type[] { typeof(Color[]), typeof(double[]), typeof(Point), typeof(Point) }),
                        new object[] { brush.Colors, brush.Offsets, brush.StartPoint, brush.EndPoint })
                    : new InstanceDescriptor(typeof(Brush).GetConstructor(new Type[] { typeof(Color) }), new object[] { brush.Color });
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Writes a brush in the converter's text form.
        /// </summary>
        internal static string ToText(Brush brush)
        {
            if (!brush.IsGradient)
            {
                return ToText(brush.Color);
            }

            StringBuilder text = new StringBuilder();
            Color[] colors = brush.Colors;
            double[] offsets = brush.Offsets;
            for (int i = 0; i < colors.Length; i++)
            {
                text.Append(i == 0 ? string.Empty : ", ").Append(ToText(colors[i])).Append(' ').Append(ToText(offsets[i]));
            }

            return text.Append(" @ ").Append(ToText(brush.StartPoint.X)).Append(' ').Append(ToText(brush.StartPoint.Y)).Append(' ')
                .Append(ToText(brush.EndPoint.X)).Append(' ').Append(ToText(brush.EndPoint.Y)).ToString();
        }

        /// <summary>
        /// Reads a brush from the converter's text form; an empty text gives null.
        /// </summary>
        internal static Brush Parse(string text)
        {
            string[] parts = text.Split('@');
            string[] stops = parts[0].Split(',');
            if (parts.Length > 2)
            {
                throw new FormatException("'" + text + "' is not a brush.");
            }

            if (parts.Length == 1 && stops.Length == 1 && Words(stops[0]).Length < 2)
            {
                return Words(stops[0]).Length == 0 ? null : new Brush(ParseColor(stops[0].Trim()));
            }

            Color[] colors = new Color[stops.Length];
            double[] offsets = new double[stops.Length];
            for (int i = 0; i < stops.Length; i++)
            {
                string[] words = Words(stops[i]);
                if (words.Length == 0 || words.Length > 2)
                {
                    throw new FormatException("'" + stops[i] + "' is not a gradient stop.");
                }

                colors[i] = ParseColor(words[0]);
                offsets[i] = words.Length == 2 ? ParseNumber(words[1]) : stops.Length == 1 ? 0 : (double)i / (stops.Length - 1);
            }

            string[] numbers = parts.Length == 2 ? Words(parts[1]) : new string[] { "0" };
            Point start, end;
            if (numbers.Length == 1)
            {
                Brush.GetAnglePoints(ParseNumber(numbers[0]), out start, out end);
            }
            else if (numbers.Length == 4)
            {
                start = new Point(ParseNumber(numbers[0]), ParseNumber(numbers[1]));
                end = new Point(ParseNumber(numbers[2]), ParseNumber(numbers[3]));
            }
            else
            {
                throw new FormatException("'" + parts[1] + "' is neither an angle nor a start and an end point.");
            }

            return new Brush(colors, offsets, start, end);
        }

        private static string[] Words(string text)
        {
            return text.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static Color ParseColor(string text)
        {
            Infragistics.Portable.Graphics.Media.Color c = Infragistics.Portable.Graphics.Media.Brush.Parse(text);
            return Color.FromArgb(c.A, c.R, c.G, c.B);
        }

        private static double ParseNumber(string text)
        {
            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static string ToText(Color c)
        {
            return c.A == 255 ? string.Format("#{0:X2}{1:X2}{2:X2}", c.R, c.G, c.B) : string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", c.A, c.R, c.G, c.B);
        }

        private static string ToText(double number)
        {
            return number.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
