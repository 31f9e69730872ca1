using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The appearance and placement of the title of an axis.
    /// </summary>
    internal class TitleSettings : AxisLabelSettingsBase
    {
        public static readonly DependencyProperty PositionProperty = Register("Position", typeof(AxisTitlePosition), AxisTitlePosition.Auto);

        /// <summary>Gets or sets the side of the axis the title stands on.</summary>
        public AxisTitlePosition Position { get { return (AxisTitlePosition)this.GetValue(PositionProperty); } set { this.SetValue(PositionProperty, value); } }
    }
}
