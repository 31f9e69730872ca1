using System;
using System.ComponentModel;
using System.Drawing;
using PortableBrush = Infragistics.Portable.Graphics.Media.Brush;
using PortableColor = Infragistics.Portable.Graphics.Media.Color;
using PortableGradient = Infragistics.Portable.Graphics.Media.LinearGradientBrush;
using PortableStop = Infragistics.Portable.Graphics.Media.GradientStop;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A solid colour or a linear gradient used to fill or outline chart elements; immutable, compared by value.
    /// </summary>
    [TypeConverter(typeof(Design.BrushConverter))]
    public class Brush
    {
        private readonly Color[] colors;
        private readonly double[] offsets;
        private readonly bool isGradient;

        /// <summary>
        /// Creates a solid brush.
        /// </summary>
        public Brush(Color color)
        {
            this.colors = new Color[] { Color.FromArgb(color.ToArgb()) };
            this.offsets = new double[] { 0 };
        }

        /// <summary>
        /// Creates a two-colour linear gradient along the angle in degrees (0 runs left to right, 90 top to bottom) across the filled area.
        /// </summary>
        public Brush(Color startColor, Color endColor, double angle)
            : this(new Color[] { startColor, endColor }, new double[] { 0, 1 }, Point.Empty, Point.Empty)
        {
            Point start, end;
            GetAnglePoints(angle, out start, out end);
            this.StartPoint = start;
            this.EndPoint = end;
        }

        /// <summary>
        /// Creates a linear gradient of colours at offsets (0 to 1) from startPoint to endPoint, both relative to the filled area (0 to 1).
        /// </summary>
        public Brush(Color[] colors, double[] offsets, Point startPoint, Point endPoint)
        {
            if (colors == null || offsets == null || colors.Length == 0 || colors.Length != offsets.Length)
            {
                throw new ArgumentException("A gradient needs one offset for each of at least one colour.");
            }

            this.colors = Array.ConvertAll(colors, c => Color.FromArgb(c.ToArgb()));
            this.offsets = (double[])offsets.Clone();
            this.isGradient = true;
            this.StartPoint = startPoint;
            this.EndPoint = endPoint;
        }

        /// <summary>
        /// The colour of a solid brush; the first colour of a gradient.
        /// </summary>
        public Color Color
        {
            get { return this.colors[0]; }
        }

        /// <summary>
        /// Whether this brush is a linear gradient.
        /// </summary>
        public bool IsGradient
        {
            get { return this.isGradient; }
        }

        /// <summary>
        /// The colours of the gradient stops (one colour for a solid brush).
        /// </summary>
        public Color[] Colors
        {
            get { return (Color[])this.colors.Clone(); }
        }

        /// <summary>
        /// The offsets of the gradient stops, from 0 to 1.
        /// </summary>
        public double[] Offsets
        {
            get { return (double[])this.offsets.Clone(); }
        }

        /// <summary>
        /// Where a gradient starts, relative to the filled area.
        /// </summary>
        public Point StartPoint { get; private set; }

        /// <summary>
        /// Where a gradient ends, relative to the filled area.
        /// </summary>
        public Point EndPoint { get; private set; }

        /// <summary>
        /// Returns true when obj is a brush of the same kind, colours, offsets and points.
        /// </summary>
        public override bool Equals(object obj)
        {
            Brush other = obj as Brush;
            if (other == null || other.isGradient != this.isGradient || other.colors.Length != this.colors.Length ||
                other.StartPoint != this.StartPoint || other.EndPoint != this.EndPoint)
            {
                return false;
            }

            for (int i = 0; i < this.colors.Length; i++)
            {
                if (other.colors[i].ToArgb() != this.colors[i].ToArgb() || !other.offsets[i].Equals(this.offsets[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns a hash code of the colours.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = this.isGradient ? 1 : 0;
            foreach (Color c in this.colors)
            {
                hash = (hash * 397) ^ c.ToArgb();
            }

            return hash;
        }

        /// <summary>
        /// Returns the brush as its converter writes it, e.g. "#FF0000".
        /// </summary>
        public override string ToString()
        {
            return Design.BrushConverter.ToText(this);
        }

        /// <summary>
        /// Compares two brushes by value.
        /// </summary>
        public static bool operator ==(Brush a, Brush b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        /// <summary>
        /// Compares two brushes by value.
        /// </summary>
        public static bool operator !=(Brush a, Brush b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Makes the engine's brush (a LinearGradientBrush for a gradient); null gives null.
        /// </summary>
        public static PortableBrush ToBrush(Brush brush)
        {
            if (brush == null)
            {
                return null;
            }

            if (!brush.isGradient)
            {
                return new PortableBrush() { Color = ToColor(brush.Color) };
            }

            PortableStop[] stops = new PortableStop[brush.colors.Length];
            for (int i = 0; i < stops.Length; i++)
            {
                stops[i] = new PortableStop() { Color = ToColor(brush.colors[i]), Offset = brush.offsets[i] };
            }

            return new PortableGradient() { Color = stops[0].Color, GradientStops = stops, StartPoint = brush.StartPoint, EndPoint = brush.EndPoint };
        }

        /// <summary>
        /// Makes a brush from the engine's brush (solid or LinearGradientBrush); null gives null.
        /// </summary>
        public static Brush FromBrush(PortableBrush brush)
        {
            PortableGradient gradient = brush as PortableGradient;
            if (gradient != null && gradient.GradientStops != null && gradient.GradientStops.Length > 0)
            {
                PortableStop[] stops = gradient.GradientStops;
                return new Brush(Array.ConvertAll(stops, s => FromColor(s.Color)), Array.ConvertAll(stops, s => s.Offset),
                    (Point)gradient.StartPoint, (Point)gradient.EndPoint);
            }

            return brush == null ? null : new Brush(FromColor(brush.Color));
        }

        /// <summary>
        /// Gives the start and end points, relative to the area, of a gradient along the angle that spans the whole area.
        /// </summary>
        internal static void GetAnglePoints(double angle, out Point start, out Point end)
        {
            double a = angle * Math.PI / 180, cos = Math.Cos(a), sin = Math.Sin(a);
            double half = (Math.Abs(cos) + Math.Abs(sin)) / 2;
            start = new Point(0.5 - cos * half, 0.5 - sin * half);
            end = new Point(0.5 + cos * half, 0.5 + sin * half);
        }

        private static PortableColor ToColor(Color c)
        {
            return PortableColor.FromArgb(c.A, c.R, c.G, c.B);
        }

        private static Color FromColor(PortableColor c)
        {
            return Color.FromArgb(c.A, c.R, c.G, c.B);
        }
    }
}
