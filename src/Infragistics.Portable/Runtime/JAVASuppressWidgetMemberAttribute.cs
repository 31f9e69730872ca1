using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Marks a member that the Java widgets do not expose (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class JAVASuppressWidgetMemberAttribute : Attribute
    {
    }
}
