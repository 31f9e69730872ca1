namespace Infragistics
{
    /// <summary>
    /// A piece of content shown by a <see cref="CompositeCustomContent"/> (a tooltip, a legend item): data it shows and
    /// the platform visual (on WinForms a System.Windows.Forms.Control) that shows it.
    /// </summary>
    public abstract class CustomContent
    {
        /// <summary>
        /// Gets or sets the platform visual that shows the content (null shows nothing).
        /// </summary>
        public object NativeContent { get; protected set; }

        /// <summary>
        /// Gets whether the last <see cref="UpdateContent"/> replaced <see cref="NativeContent"/>.
        /// </summary>
        public bool IsNewNativeContent { get; protected set; }

        /// <summary>
        /// Gets the data context given by the last <see cref="UpdateContent"/>.
        /// </summary>
        public object Context { get; private set; }

        /// <summary>
        /// Shows the data context; derived contents refresh their visual and set <see cref="IsNewNativeContent"/> when they replace it.
        /// </summary>
        public virtual void UpdateContent(object context, CustomContentUpdateInfo info)
        {
            this.Context = context;
            this.IsNewNativeContent = false;
        }
    }
}
