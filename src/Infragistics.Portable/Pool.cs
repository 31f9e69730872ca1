using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    /// <summary>
    /// Reuses visual objects: items are created on demand, activated while in use, deactivated when no longer
    /// needed and destroyed when more are idle than are in use.
    /// </summary>
    public class Pool<T>
    {
        private readonly List<T> inactive = new List<T>();

        /// <summary>
        /// Creates an empty pool.
        /// </summary>
        public Pool()
        {
            this.Active = new List<T>();
        }

        /// <summary>
        /// Gets or sets the function that makes a new item.
        /// </summary>
        public Func<T> Create { get; set; }

        /// <summary>
        /// Gets or sets the action run when an item comes into use.
        /// </summary>
        public Action<T> Activate { get; set; }

        /// <summary>
        /// Gets or sets the action run when an item goes out of use.
        /// </summary>
        public Action<T> Deactivate { get; set; }

        /// <summary>
        /// Gets or sets the action run when an idle item is dropped.
        /// </summary>
        public Action<T> Destroy { get; set; }

        /// <summary>
        /// Gets the items in use, in order.
        /// </summary>
        public List<T> Active { get; private set; }

        /// <summary>
        /// Gets the item in use at the index, bringing items into use up to it first.
        /// </summary>
        public T this[int index]
        {
            get
            {
                while (this.Active.Count <= index)
                {
                    T item;
                    if (this.inactive.Count > 0)
                    {
                        item = this.inactive[this.inactive.Count - 1];
                        this.inactive.RemoveAt(this.inactive.Count - 1);
                    }
                    else
                    {
                        item = this.Create();
                    }

                    this.Active.Add(item);
                    if (this.Activate != null)
                    {
                        this.Activate(item);
                    }
                }

                return this.Active[index];
            }
        }

        /// <summary>
        /// Gets or sets the number of items in use; lowering it deactivates the last ones and destroys the idle
        /// items beyond the number in use.
        /// </summary>
        public int Count
        {
            get
            {
                return this.Active.Count;
            }
            set
            {
                if (value > this.Active.Count)
                {
                    T unused = this[value - 1];
                    return;
                }

                while (this.Active.Count > value)
                {
                    T item = this.Active[this.Active.Count - 1];
                    this.Active.RemoveAt(this.Active.Count - 1);
                    if (this.Deactivate != null)
                    {
                        this.Deactivate(item);
                    }

                    this.inactive.Add(item);
                }

                while (this.inactive.Count > this.Active.Count)
                {
                    T item = this.inactive[this.inactive.Count - 1];
                    this.inactive.RemoveAt(this.inactive.Count - 1);
                    if (this.Destroy != null)
                    {
                        this.Destroy(item);
                    }
                }
            }
        }
    }
}
