namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// The default value of a <see cref="DependencyProperty"/> and the callback run when its value changes.
    /// </summary>
    public class PropertyMetadata
    {
        /// <summary>
        /// Creates metadata with a default value.
        /// </summary>
        public PropertyMetadata(object defaultValue)
            : this(defaultValue, null)
        {
        }

        /// <summary>
        /// Creates metadata with a default value and a change callback.
        /// </summary>
        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            this.DefaultValue = defaultValue;
            this.PropertyChangedCallback = propertyChangedCallback;
        }

        /// <summary>
        /// Gets the default value.
        /// </summary>
        public object DefaultValue { get; private set; }

        /// <summary>
        /// Gets the change callback.
        /// </summary>
        public PropertyChangedCallback PropertyChangedCallback { get; private set; }
    }
}
