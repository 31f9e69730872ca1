/*
 * Declares the handler signature for axis range changes, hidden from editor member lists.
 */
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void AxisRangeChangedEventHandler(object sender, AxisRangeChangedEventArgs e);
}
