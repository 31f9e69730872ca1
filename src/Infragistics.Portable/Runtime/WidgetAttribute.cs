using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Marks a control as a widget of the given name (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class WidgetAttribute : Attribute
    {
        /// <summary>
        /// Creates the marker.
        /// </summary>
        public WidgetAttribute(string value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Gets the marker's value.
        /// </summary>
        public string Value { get; private set; }
    }
}
