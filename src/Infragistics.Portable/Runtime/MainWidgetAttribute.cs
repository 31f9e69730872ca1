using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Marks the main widget of a module (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class MainWidgetAttribute : Attribute
    {
        /// <summary>
        /// Creates the marker.
        /// </summary>
        public MainWidgetAttribute(string value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Gets the marker's value.
        /// </summary>
        public string Value { get; private set; }
    }
}
