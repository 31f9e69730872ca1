namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The view of a legend: its view manager, which hosts the item contents, and the container it is sized by.
    /// </summary>
    internal class LegendBaseView
    {
        /// <summary>
        /// Creates the view of a legend; a discrete view gets a content from each item's owner for each item.
        /// </summary>
        public LegendBaseView(LegendBase model, bool isDiscrete)
        {
            this.Model = model;
            this.IsDiscrete = isDiscrete;
            this.ViewManager = new LegendBaseViewManager(this);
        }

        /// <summary>Gets the legend.</summary>
        public LegendBase Model { get; private set; }

        /// <summary>Gets the view manager.</summary>
        public LegendBaseViewManager ViewManager { get; private set; }

        /// <summary>Gets whether each item gets its own content (else a series keeps one).</summary>
        public bool IsDiscrete { get; private set; }

        /// <summary>Gets whether the item host was made.</summary>
        public bool IsReady { get; private set; }

        /// <summary>Gets the container the legend is sized by, if any.</summary>
        public ComponentContainer Container { get; private set; }

        /// <summary>
        /// Makes the item host once and keeps the container.
        /// </summary>
        public void ProvideContainer(object container)
        {
            if (!this.IsReady)
            {
                this.ViewManager.OnContainerProvided(container);
                this.Container = container as ComponentContainer;
                this.IsReady = true;
            }
        }

        /// <summary>
        /// Shows the legend again for the container's new size.
        /// </summary>
        public void OnSizeChanged()
        {
            this.Model.OnSeriesChanged();
        }
    }
}
