namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Says in which directions a chart follows the other charts of its sync channel.
    /// </summary>
    internal class SyncSettings
    {
        /// <summary>
        /// Creates settings that follow both directions.
        /// </summary>
        public SyncSettings()
        {
            this.SynchronizeHorizontally = true;
            this.SynchronizeVertically = true;
        }

        /// <summary>Gets or sets whether the chart follows the horizontal window of the others.</summary>
        public bool SynchronizeHorizontally { get; set; }

        /// <summary>Gets or sets whether the chart follows the vertical window of the others.</summary>
        public bool SynchronizeVertically { get; set; }
    }
}
