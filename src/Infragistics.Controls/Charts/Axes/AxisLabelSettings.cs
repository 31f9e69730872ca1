using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The appearance and placement of the labels of an axis.
    /// </summary>
    internal class AxisLabelSettings : AxisLabelSettingsBase
    {
        public static readonly DependencyProperty ExtentProperty = Register("Extent", typeof(double), double.NaN);
        public static readonly DependencyProperty LocationProperty = Register("Location", typeof(AxisLabelsLocation), AxisLabelsLocation.OutsideBottom);
        public static readonly DependencyProperty ShowFirstLabelProperty = Register("ShowFirstLabel", typeof(bool), true);

        /// <summary>Gets or sets the room the labels take beside the plot area; NaN to measure them.</summary>
        public double Extent { get { return (double)this.GetValue(ExtentProperty); } set { this.SetValue(ExtentProperty, value); } }

        /// <summary>Gets or sets where the labels stand.</summary>
        public AxisLabelsLocation Location { get { return (AxisLabelsLocation)this.GetValue(LocationProperty); } set { this.SetValue(LocationProperty, value); } }

        /// <summary>Gets or sets whether the label of the first value is shown.</summary>
        public bool ShowFirstLabel { get { return (bool)this.GetValue(ShowFirstLabelProperty); } set { this.SetValue(ShowFirstLabelProperty, value); } }
    }
}
