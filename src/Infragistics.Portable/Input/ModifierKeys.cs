using System;

namespace Infragistics.Portable.Input
{
    /// <summary>
    /// The modifier keys held down.
    /// </summary>
    [Flags]
    public enum ModifierKeys
    {
        /// <summary>No modifier.</summary>
        None = 0,

        /// <summary>The Alt key.</summary>
        Alt = 1,

        /// <summary>The Control key.</summary>
        Control = 2,

        /// <summary>The Shift key.</summary>
        Shift = 4,

        /// <summary>The Windows key.</summary>
        Windows = 8
    }
}
