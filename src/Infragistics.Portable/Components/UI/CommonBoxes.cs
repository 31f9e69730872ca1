namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Shared boxed values, so that defaults are not boxed again and again.
    /// </summary>
    public static class CommonBoxes
    {
        /// <summary>
        /// The boxed true.
        /// </summary>
        public static readonly object True = true;

        /// <summary>
        /// The boxed false.
        /// </summary>
        public static readonly object False = false;
    }
}
