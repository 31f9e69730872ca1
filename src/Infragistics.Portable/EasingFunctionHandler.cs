namespace Infragistics.Portable
{
    /// <summary>
    /// Maps the progress of a transition (0 to 1) to the eased progress.
    /// </summary>
    public delegate double EasingFunctionHandler(double time);
}
