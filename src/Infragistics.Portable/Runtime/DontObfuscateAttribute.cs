using System;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Marks a type whose names must be kept (a marker without behaviour).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class DontObfuscateAttribute : Attribute
    {
    }
}
