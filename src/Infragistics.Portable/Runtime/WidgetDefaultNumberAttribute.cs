using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Gives the widget default of a number member (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class WidgetDefaultNumberAttribute : Attribute
    {
        /// <summary>
        /// Creates the marker.
        /// </summary>
        public WidgetDefaultNumberAttribute(double value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Gets the marker's value.
        /// </summary>
        public double Value { get; private set; }
    }
}
