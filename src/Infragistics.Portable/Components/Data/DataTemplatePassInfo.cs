namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// Identifies one measure and render pass of a template.
    /// </summary>
    public class DataTemplatePassInfo
    {
        /// <summary>
        /// Gets or sets the target the pass draws into.
        /// </summary>
        public object Context { get; set; }

        /// <summary>
        /// Gets or sets the kind of pass, such as "LegendItem".
        /// </summary>
        public string PassID { get; set; }
    }
}
