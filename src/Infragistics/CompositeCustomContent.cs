using System.Collections.Generic;

namespace Infragistics
{
    /// <summary>
    /// A shown host of child contents, laid out in order (a tooltip, a legend).
    /// </summary>
    public abstract class CompositeCustomContent
    {
        private readonly List<CustomContent> children = new List<CustomContent>();
        private int updating;

        /// <summary>
        /// Gets whether the host is shown.
        /// </summary>
        public abstract bool IsOpen { get; }

        /// <summary>
        /// Gets the number of child contents.
        /// </summary>
        public int ChildContentCount
        {
            get { return this.children.Count; }
        }

        /// <summary>
        /// Shows the host.
        /// </summary>
        public abstract void EnsureShown();

        /// <summary>
        /// Hides the host.
        /// </summary>
        public abstract void EnsureHidden();

        /// <summary>
        /// Moves the host to the position.
        /// </summary>
        public abstract void UpdatePosition(double x, double y);

        /// <summary>
        /// Hides the host and releases its visuals.
        /// </summary>
        public abstract void Destroy();

        /// <summary>
        /// Adds a child content at the end.
        /// </summary>
        public void AddChildContent(CustomContent content)
        {
            this.InsertChildContentAtIndex(content, this.children.Count);
        }

        /// <summary>
        /// Inserts a child content at the index (clamped to the children's range).
        /// </summary>
        public void InsertChildContentAtIndex(CustomContent content, int index)
        {
            this.children.Insert(index < 0 ? 0 : index > this.children.Count ? this.children.Count : index, content);
            this.ChildrenChanged();
        }

        /// <summary>
        /// Removes the child content.
        /// </summary>
        public void RemoveChildContent(CustomContent content)
        {
            if (this.children.Remove(content))
            {
                this.ChildrenChanged();
            }
        }

        /// <summary>
        /// Removes the child content at the index, if any.
        /// </summary>
        public void RemoveChildContentAtIndex(int index)
        {
            if (index >= 0 && index < this.children.Count)
            {
                this.children.RemoveAt(index);
                this.ChildrenChanged();
            }
        }

        /// <summary>
        /// Returns the child content at the index, or null.
        /// </summary>
        public CustomContent GetChildContentAtIndex(int index)
        {
            return index >= 0 && index < this.children.Count ? this.children[index] : null;
        }

        /// <summary>
        /// Starts an update of a child: changes of the children are shown once the update ends.
        /// </summary>
        public virtual void OnBeforeUpdateChildContent(CustomContent content)
        {
            this.updating++;
        }

        /// <summary>
        /// Ends an update of a child and shows the children as they are now.
        /// </summary>
        public virtual void OnAfterUpdateChildContent(CustomContent content)
        {
            if (this.updating > 0)
            {
                this.updating--;
            }

            this.ChildrenChanged();
        }

        /// <summary>
        /// Called when the children, or their visuals, changed outside an update: the host shows them again.
        /// </summary>
        protected abstract void OnChildContentChanged();

        private void ChildrenChanged()
        {
            if (this.updating == 0)
            {
                this.OnChildContentChanged();
            }
        }
    }
}
