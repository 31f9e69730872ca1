using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Names the widget module a control belongs to (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class WidgetModuleAttribute : Attribute
    {
        /// <summary>
        /// Creates the marker.
        /// </summary>
        public WidgetModuleAttribute(string value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Gets the marker's value.
        /// </summary>
        public string Value { get; private set; }
    }
}
