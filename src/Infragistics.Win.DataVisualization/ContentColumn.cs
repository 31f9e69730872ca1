using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A panel that shows the visuals (controls) of a composite content's children in a column, sized to fit them.
    /// </summary>
    internal class ContentColumn : FlowLayoutPanel
    {
        /// <summary>
        /// Creates an empty column.
        /// </summary>
        public ContentColumn()
        {
            this.FlowDirection = FlowDirection.TopDown;
            this.WrapContents = false;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Margin = Padding.Empty;
        }

        /// <summary>
        /// Shows the current visuals of the children, in order, and drops the controls no child shows any more.
        /// </summary>
        public void ShowChildren(CompositeCustomContent owner)
        {
            List<Control> wanted = new List<Control>();
            for (int i = 0; i < owner.ChildContentCount; i++)
            {
                Control control = owner.GetChildContentAtIndex(i).NativeContent as Control;
                if (control != null && !wanted.Contains(control))
                {
                    wanted.Add(control);
                }
            }

            this.SuspendLayout();
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                if (!wanted.Contains(this.Controls[i]))
                {
                    this.Controls.RemoveAt(i);
                }
            }

            for (int i = 0; i < wanted.Count; i++)
            {
                if (wanted[i].Parent != this)
                {
                    this.Controls.Add(wanted[i]);
                }

                this.Controls.SetChildIndex(wanted[i], i);
            }

            this.ResumeLayout(true);
        }

        /// <summary>
        /// Takes the children's controls out, so that they outlive the column, and disposes the column.
        /// </summary>
        public void Release()
        {
            this.Controls.Clear();
            if (this.Parent != null)
            {
                this.Parent.Controls.Remove(this);
            }

            this.Dispose();
        }
    }
}
