using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The designer's editor of a control's About property: shows the product name and version in a small dialog.
    /// </summary>
    public class AboutDialogEditor : UITypeEditor
    {
        /// <summary>
        /// The editor opens a modal dialog.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Shows the About dialog and returns the value unchanged.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (Form form = CreateForm())
            {
                IWindowsFormsEditorService service = provider == null ? null : provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
                if (service != null)
                {
                    service.ShowDialog(form);
                }
                else
                {
                    form.ShowDialog();
                }
            }

            return value;
        }

        /// <summary>
        /// Makes the About dialog: the product name, its version and an OK button.
        /// </summary>
        internal static Form CreateForm()
        {
            Assembly assembly = typeof(AboutDialogEditor).Assembly;
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            string name = product != null && !string.IsNullOrEmpty(product.Product) ? product.Product : assembly.GetName().Name;
            Form form = new Form()
            {
                Text = "About " + name,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                ClientSize = new Size(320, 110)
            };
            Label label = new Label()
            {
                Text = name + Environment.NewLine + "Version " + assembly.GetName().Version,
                Location = new System.Drawing.Point(12, 12),
                Size = new Size(296, 50)
            };
            Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(233, 75) };
            form.Controls.Add(label);
            form.Controls.Add(ok);
            form.AcceptButton = ok;
            form.CancelButton = ok;
            return form;
        }
    }
}
