namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// What a tooltip, a label formatter or a legend item knows of a slice.
    /// </summary>
    internal class PieSliceDataContext : DataContext
    {
        /// <summary>Gets or sets the slice.</summary>
        public Slice Slice { get; set; }

        /// <summary>Gets or sets whether the slice is the others slice.</summary>
        public bool IsOthersSlice { get; set; }
    }
}
