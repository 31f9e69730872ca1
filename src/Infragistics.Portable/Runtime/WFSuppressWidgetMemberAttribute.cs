using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Marks a member that the WinForms widgets do not expose (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class WFSuppressWidgetMemberAttribute : Attribute
    {
    }
}
