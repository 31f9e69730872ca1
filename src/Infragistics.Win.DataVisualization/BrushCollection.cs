using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A list of <see cref="Brush"/> objects kept in step with the engine's palette it wraps.
    /// </summary>
    /// <remarks>
    /// A collection made while its owner initializes does not pass its changes on at once: <see cref="SyncCachedBrushes"/>
    /// passes them all when the initialization ends, and the changes after that pass at once.
    /// </remarks>
    public class BrushCollection : Collection<Brush>
    {
        private bool syncImmediately;

        /// <summary>
        /// Creates an empty collection with a palette of its own.
        /// </summary>
        public BrushCollection()
            : this(new Infragistics.BrushCollection(), true)
        {
        }

        /// <summary>
        /// Wraps the palette, taking its brushes; changes pass to it at once.
        /// </summary>
        internal BrushCollection(Infragistics.BrushCollection target)
            : this(target, true)
        {
        }

        /// <summary>
        /// Wraps the palette, taking its brushes; changes pass to it at once or, when syncImmediately is false, on <see cref="SyncCachedBrushes"/>.
        /// </summary>
        internal BrushCollection(Infragistics.BrushCollection target, bool syncImmediately)
        {
            this.Target = target ?? new Infragistics.BrushCollection();
            this.syncImmediately = syncImmediately;
            foreach (Infragistics.Portable.Graphics.Media.Brush brush in this.Target)
            {
                this.Items.Add(Brush.FromBrush(brush));
            }
        }

        /// <summary>
        /// The engine's palette this collection wraps.
        /// </summary>
        internal Infragistics.BrushCollection Target { get; private set; }

        /// <summary>
        /// Returns true when both collections hold equal brushes in the same order; a null collection (never made) counts as holding the defaults, so it is the same as any.
        /// </summary>
        public static bool IsSameAs(BrushCollection a, BrushCollection b)
        {
            if (a == null || b == null || ReferenceEquals(a, b))
            {
                return true;
            }

            if (a.Count != b.Count)
            {
                return false;
            }

            for (int i = 0; i < a.Count; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns a copy with a palette of its own.
        /// </summary>
        internal BrushCollection CloneInternal()
        {
            BrushCollection clone = new BrushCollection();
            foreach (Brush brush in this)
            {
                clone.Add(brush);
            }

            return clone;
        }

        /// <summary>
        /// Passes the brushes held to the palette and from now on passes each change at once.
        /// </summary>
        internal void SyncCachedBrushes()
        {
            this.Target.Clear();
            foreach (Brush brush in this)
            {
                this.Target.Add(Brush.ToBrush(brush));
            }

            this.syncImmediately = true;
        }

        /// <summary>
        /// Inserts a brush, and into the palette when changes pass at once.
        /// </summary>
        protected override void InsertItem(int index, Brush item)
        {
            base.InsertItem(index, item);
            if (this.syncImmediately)
            {
                this.Target.Insert(index, Brush.ToBrush(item));
            }
        }

        /// <summary>
        /// Replaces a brush, and in the palette when changes pass at once.
        /// </summary>
        protected override void SetItem(int index, Brush item)
        {
            base.SetItem(index, item);
            if (this.syncImmediately)
            {
                this.Target[index] = Brush.ToBrush(item);
            }
        }

        /// <summary>
        /// Removes a brush, and from the palette when changes pass at once.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (this.syncImmediately)
            {
                this.Target.RemoveAt(index);
            }
        }

        /// <summary>
        /// Removes all brushes, and from the palette when changes pass at once.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            if (this.syncImmediately)
            {
                this.Target.Clear();
            }
        }
    }
}
