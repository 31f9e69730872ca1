using System;
using System.Collections.Specialized;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Gives brushes for positions along a scale (0 to 1) from a list of brushes: the brush of the
    /// position's equal share of the scale, or a blend of the two brushes around it.
    /// </summary>
    internal class BrushScale : ChartObject
    {
        public static readonly DependencyProperty BrushesProperty = DependencyProperty.Register("Brushes", typeof(BrushCollection), typeof(BrushScale), new PropertyMetadata(null));

        /// <summary>Gets or sets the brushes of the scale, from its start to its end.</summary>
        public BrushCollection Brushes { get { return (BrushCollection)this.GetValue(BrushesProperty); } set { this.SetValue(BrushesProperty, value); } }

        /// <summary>Gets whether the scale has brushes to give.</summary>
        public bool IsReady
        {
            get { return this.Brushes != null && this.Brushes.Count > 0; }
        }

        /// <summary>Gets whether brushes between two of the list are blended.</summary>
        internal virtual bool Interpolates
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the brush at a position along the scale (0 to 1); null when the scale has no brushes.
        /// </summary>
        internal Brush GetBrushAt(double position)
        {
            if (!this.IsReady || double.IsNaN(position))
            {
                return null;
            }

            int count = this.Brushes.Count;
            position = Math.Max(0, Math.Min(1, position));
            if (!this.Interpolates || count == 1)
            {
                return this.Brushes[Math.Min(count - 1, (int)Math.Floor(position * count))];
            }

            double at = position * (count - 1);
            int index = Math.Min(count - 2, (int)Math.Floor(at));
            double t = at - index;
            Color a = this.Brushes[index].Color, b = this.Brushes[index + 1].Color;
            Func<byte, byte, byte> blend = (x, y) => (byte)Math.Round(x + t * (y - x));
            return new Brush { Color = Color.FromArgb(blend(a.A, b.A), blend(a.R, b.R), blend(a.G, b.G), blend(a.B, b.B)) };
        }

        /// <summary>
        /// Follows changes of the brush list, so that what uses the scale draws again.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            if (propertyName == "Brushes")
            {
                if (oldValue != null)
                {
                    ((BrushCollection)oldValue).CollectionChanged -= this.OnBrushesChanged;
                }

                if (newValue != null)
                {
                    ((BrushCollection)newValue).CollectionChanged += this.OnBrushesChanged;
                }
            }
        }

        private void OnBrushesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RaisePropertyChanged("Brushes", this.Brushes, this.Brushes);
        }
    }
}
