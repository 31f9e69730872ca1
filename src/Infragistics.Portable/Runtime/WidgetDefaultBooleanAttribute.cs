using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Gives the widget default of a boolean member (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class WidgetDefaultBooleanAttribute : Attribute
    {
        /// <summary>
        /// Creates the marker.
        /// </summary>
        public WidgetDefaultBooleanAttribute(bool value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Gets the marker's value.
        /// </summary>
        public bool Value { get; private set; }
    }
}
