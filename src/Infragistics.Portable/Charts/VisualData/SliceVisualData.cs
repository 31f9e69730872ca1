/*
 * Describes one doughnut slice: its pie geometry, label, background path, centre points, angles,
 * radius and flags. ScaleByViewport converts the two centre points into fractions of the viewport,
 * as the label type does, and leaves the nested parts, radius and angles unchanged. Serialize
 * writes the nested parts that are present as inlined object literals, then the flags and numbers.
 * It skips any numeric value that is NaN, so unset values stay out of the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using Infragistics.Portable;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Charts.VisualData
{
    [DontObfuscate]
    public class SliceVisualData
    {
        public PieSliceVisualData PieSlice { get; set; }
        public Brush Outline { get; set; }
        public DoughnutChartLabelVisualData LabelVisualData { get; set; }
        public PrimitiveVisualData BackgroundPath { get; set; }

        public Point Origin { get; set; }
        /// <summary>
        /// Kept alongside Origin and scaled the same way. Each point is serialized only when
        /// neither coordinate is NaN.
        /// </summary>
        public Point ExplodedOrigin { get; set; }
        public Boolean IsExploded { get; set; }
        public Boolean IsSelected { get; set; }
        public Int32 Index { get; set; }
        public Double Radius { get; set; }
        public Double StartAngle { get; set; }
        public Double EndAngle { get; set; }
        public Infragistics.Portable.Components.UI.Visibility Visibility { get; set; }

        public void ScaleByViewport(Rect viewport)
        {
            // Each point becomes ((X - Left) / Width, (Y - Top) / Height). With a viewport at (0,
            // 0) sized 400 by 200, an origin at (100, 50) becomes (0.25, 0.25). A zero width or
            // height gives infinite or NaN coordinates.
            this.Origin = new Point((this.Origin.X - viewport.Left) / viewport.Width, (this.Origin.Y - viewport.Top) / viewport.Height);
            this.ExplodedOrigin = new Point((this.ExplodedOrigin.X - viewport.Left) / viewport.Width, (this.ExplodedOrigin.Y - viewport.Top) / viewport.Height);
        }

        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            // first records whether any field has been written, so ", " is placed only between
            // fields.
            Boolean first = true;

            sb.AppendLine("{");
            // Each of the three nested parts is written only when present, and its own Serialize
            // output follows the key.
            if (this.PieSlice != null)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append("pieSlice: ");
                sb.AppendLine(this.PieSlice.Serialize());
            }

            if (this.LabelVisualData != null)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append("labelVisualData: ");
                sb.AppendLine(this.LabelVisualData.Serialize());
            }

            if (this.BackgroundPath != null)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append("backgroundPath: ");
                sb.AppendLine(this.BackgroundPath.Serialize());
            }

            // The two flags are written on every call. If no nested part came before, isExploded
            // is the first field and gets no separator.
            if (first)
            {
                first = false;
            }
            else
            {
                sb.Append(", ");
            }

            sb.Append("isExploded: ");
            sb.AppendLine(this.IsExploded ? "true" : "false");

            if (first)
            {
                first = false;
            }
            else
            {
                sb.Append(", ");
            }

            sb.Append("isSelected: ");
            sb.AppendLine(this.IsSelected ? "true" : "false");

            // NaN marks an unset coordinate. The whole point is dropped if either of its
            // coordinates is NaN.
            if (!Double.IsNaN(this.ExplodedOrigin.X) && !Double.IsNaN(this.ExplodedOrigin.Y))
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append("explodedOrigin: ");
                sb.AppendLine(VisualDataSerializer.Serialize(this.ExplodedOrigin));
            }

            if (!Double.IsNaN(this.Origin.X) && !Double.IsNaN(this.Origin.Y))
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }


                sb.Append("origin: ");
                sb.AppendLine(VisualDataSerializer.Serialize(this.Origin));
            }

            // Index is an Int32, which always converts to a finite double. This test therefore
            // never skips it, and index is written on every call.
            if (!Double.IsNaN(this.Index))
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append("index: ");
                sb.AppendLine(this.Index.ToString());
            }

            if (!Double.IsNaN(this.Radius))
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append("radius: ");
                sb.AppendLine(VisualDataSerializer.Serialize(this.Radius));
            }

            // This entry carries its own leading separator instead of consulting first. It writes
            // 1 for Visible and 0 for any other value.
            sb.Append(", visibility: ");
            sb.AppendLine(this.Visibility == Components.UI.Visibility.Visible ? "1" : "0");

            // Each angle is written with the serializer's number formatting, and only when it is
            // not NaN.
            if (!Double.IsNaN(this.StartAngle))
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append("startAngle: ");
                sb.AppendLine(VisualDataSerializer.Serialize(this.StartAngle));
            }

            if (!Double.IsNaN(this.EndAngle))
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append("endAngle: ");
                sb.AppendLine(VisualDataSerializer.Serialize(this.EndAngle));
            }
            sb.AppendLine("}");

            return sb.ToString();
        }
    }

    [DontObfuscate]
    public class SliceVisualDataList : List<SliceVisualData>
    {
    }
}
