using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using PMatrix = Infragistics.Portable.Graphics.Media.Matrix;
using Shape = Infragistics.Portable.Graphics.Shapes.Shape;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A drawing layer of a <see cref="GDIComponentProxy"/>: records what is drawn on it and replays it when painted.
    /// </summary>
    internal sealed class GDILayer : IRenderer
    {
        private readonly List<GDIPrimitive> primitives = new List<GDIPrimitive>();
        private readonly GDIComponentProxy owner;
        private Region clip;
        private RectangleF clipBounds;

        /// <summary>
        /// Creates a layer of the proxy; an unpainted layer records but never shows.
        /// </summary>
        public GDILayer(GDIComponentProxy owner, bool isPainted)
        {
            this.owner = owner;
            this.IsPainted = isPainted;
        }

        /// <summary>
        /// Gets whether the layer is painted.
        /// </summary>
        public bool IsPainted { get; private set; }

        /// <summary>
        /// Gets whether anything is recorded.
        /// </summary>
        public bool HasDrawing
        {
            get { return this.primitives.Count > 0; }
        }

        /// <inheritdoc/>
        public void DrawGeometry(Geometry geometry, Shape appearance, PMatrix transform)
        {
            this.Add(GDIPrimitive.FromGeometry(geometry, appearance, transform));
        }

        /// <inheritdoc/>
        public void DrawText(TextBlock text, FontInfo font, PMatrix transform)
        {
            this.Add(GDIPrimitive.FromText(text, font, transform));
        }

        /// <inheritdoc/>
        public void SetClip(Geometry[] clips)
        {
            this.clip = null;
            foreach (Geometry geometry in clips)
            {
                using (GraphicsPath stroke = new GraphicsPath(), fill = new GraphicsPath())
                {
                    GDIConvert.AddGeometry(geometry, stroke, fill);
                    if (this.clip == null)
                    {
                        this.clip = new Region(fill);
                        this.clipBounds = fill.GetBounds();
                    }
                    else
                    {
                        this.clip.Intersect(fill);
                        this.clipBounds = RectangleF.Intersect(this.clipBounds, fill.GetBounds());
                    }
                }
            }
        }

        /// <summary>
        /// Drops the drawings whose visible part lies inside the rectangle; records an erase for those it only overlaps.
        /// </summary>
        public void ClearRectangle(Rect rect)
        {
            RectangleF area = (RectangleF)rect;
            RectangleF visible = new RectangleF(0f, 0f, (float)this.owner.Width, (float)this.owner.Height);
            bool changed = false, overlapped = false;
            for (int i = this.primitives.Count - 1; i >= 0; i--)
            {
                RectangleF bounds = RectangleF.Intersect(this.primitives[i].Bounds, visible);
                if (bounds.Width <= 0 || bounds.Height <= 0 || area.Contains(bounds))
                {
                    this.primitives[i].Dispose();
                    this.primitives.RemoveAt(i);
                    changed = true;
                }
                else
                {
                    overlapped |= !this.primitives[i].IsClear && bounds.IntersectsWith(area);
                }
            }

            if (overlapped)
            {
                this.primitives.Add(GDIPrimitive.FromClear(area));
                changed = true;
            }

            while (this.primitives.Count > 0 && this.primitives[0].IsClear)
            {
                this.primitives.RemoveAt(0);
            }

            if (changed)
            {
                this.owner.OnLayerChanged(this);
            }
        }

        /// <inheritdoc/>
        public void Clear()
        {
            if (this.primitives.Count > 0)
            {
                this.primitives.ForEach(p => p.Dispose());
                this.primitives.Clear();
                this.owner.OnLayerChanged(this);
            }
        }

        /// <inheritdoc/>
        public double MeasureTextWidth(string text, FontInfo font)
        {
            return GDIConvert.MeasureTextWidth(text, font);
        }

        /// <summary>
        /// Replays the drawings in order; a layer with erases is composed off-screen first, so erasing leaves the layers below.
        /// </summary>
        public void Render(Graphics g)
        {
            if (!this.primitives.Exists(p => p.IsClear))
            {
                this.primitives.ForEach(p => p.Draw(g));
                return;
            }

            int width = System.Math.Max(1, (int)System.Math.Ceiling(this.owner.Width)), height = System.Math.Max(1, (int)System.Math.Ceiling(this.owner.Height));
            using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppPArgb))
            {
                using (Graphics layer = Graphics.FromImage(bitmap))
                {
                    layer.SmoothingMode = g.SmoothingMode;
                    layer.TextRenderingHint = g.TextRenderingHint;
                    this.primitives.ForEach(p => p.Draw(layer));
                }

                g.DrawImage(bitmap, 0, 0, width, height);
            }
        }

        private void Add(GDIPrimitive primitive)
        {
            if (primitive != null)
            {
                if (this.clip != null)
                {
                    primitive.ClipTo(this.clip, this.clipBounds);
                }

                this.primitives.Add(primitive);
                this.owner.OnLayerChanged(this);
            }
        }
    }
}
