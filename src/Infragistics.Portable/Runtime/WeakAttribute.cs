using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Marks a reference to an owner that must not keep it alive (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class WeakAttribute : Attribute
    {
    }
}
