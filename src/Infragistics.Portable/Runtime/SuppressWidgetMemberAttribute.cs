using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Marks a member that widgets do not expose (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class SuppressWidgetMemberAttribute : Attribute
    {
    }
}
