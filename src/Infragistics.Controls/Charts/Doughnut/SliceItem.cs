namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A slice of a doughnut as its selected and exploded collections hold it.
    /// </summary>
    internal class SliceItem
    {
        /// <summary>Gets or sets the slice.</summary>
        public Slice Slice { get; set; }
    }
}
