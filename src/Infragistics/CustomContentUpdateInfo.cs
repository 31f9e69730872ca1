namespace Infragistics
{
    /// <summary>
    /// Passed, and reused, along the updates of a <see cref="CustomContent"/>; derived contents may keep per-update state in a derived info.
    /// </summary>
    public class CustomContentUpdateInfo
    {
    }
}
