namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Called after the value of a dependency property changed.
    /// </summary>
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    /// <summary>
    /// Describes a change of a dependency property's value.
    /// </summary>
    public class DependencyPropertyChangedEventArgs
    {
        /// <summary>
        /// Creates the description of a change.
        /// </summary>
        public DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
        {
            this.Property = property;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        /// <summary>
        /// Gets the property that changed.
        /// </summary>
        public DependencyProperty Property { get; private set; }

        /// <summary>
        /// Gets the value before the change.
        /// </summary>
        public object OldValue { get; private set; }

        /// <summary>
        /// Gets the value after the change.
        /// </summary>
        public object NewValue { get; private set; }
    }
}
