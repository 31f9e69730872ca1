using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Gives the name a member has on the client side (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class ClientNameAttribute : Attribute
    {
        /// <summary>
        /// Creates the marker.
        /// </summary>
        public ClientNameAttribute(string value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Gets the marker's value.
        /// </summary>
        public string Value { get; private set; }
    }
}
