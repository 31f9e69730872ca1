namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Base of the engine controls.
    /// </summary>
    public class Control : UIElement
    {
        /// <summary>
        /// Gets or sets the key under which the control's default style is found (its type).
        /// </summary>
        public object DefaultStyleKey { get; set; }
    }
}
