using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Marks a type that stays visible to clients (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class DontHideAttribute : Attribute
    {
    }
}
