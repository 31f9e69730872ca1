using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>Gives the text of a slice's label from its data context.</summary>
    internal delegate string PieChartFormatLabelHandler(object context);

    /// <summary>Handles a click on a slice.</summary>
    internal delegate void SliceClickEventHandler(object sender, SliceClickEventArgs e);

    /// <summary>Handles a click on a label.</summary>
    internal delegate void LabelClickEventHandler(object sender, LabelClickEventArgs e);

    /// <summary>Handles a change of the doughnut's hole.</summary>
    internal delegate void HoleDimensionsChangedEventHandler(object sender, HoleDimensionsChangedEventArgs e);

    /// <summary>
    /// The slice that was clicked; its selection and explosion can be changed here.
    /// </summary>
    internal class SliceClickEventArgs : EventArgs
    {
        internal SliceClickEventArgs(Slice slice, Control series)
        {
            this.Slice = slice;
            this.Series = series;
        }

        /// <summary>Gets the clicked slice.</summary>
        internal Slice Slice { get; private set; }

        /// <summary>Gets the pie chart or ring series that owns the slice.</summary>
        public Control Series { get; private set; }

        /// <summary>Gets the data item of the slice (the list of items for the others slice).</summary>
        public object DataContext
        {
            get { return this.Slice.DataContext; }
        }

        /// <summary>Gets the index of the slice's item.</summary>
        public int Index
        {
            get { return this.Slice.Index; }
        }

        /// <summary>Gets whether the slice is the others slice.</summary>
        public bool IsOthersSlice
        {
            get { return this.Slice.IsOthersSlice; }
        }

        /// <summary>Gets or sets whether the slice is selected.</summary>
        public bool IsSelected
        {
            get { return this.Slice.IsSelected; }
            set { this.Slice.IsSelected = value; }
        }

        /// <summary>Gets or sets whether the slice is exploded.</summary>
        public bool IsExploded
        {
            get { return this.Slice.IsExploded; }
            set { this.Slice.IsExploded = value; }
        }
    }

    /// <summary>
    /// The label that was clicked; a handler may keep the click from reaching the slice.
    /// </summary>
    internal class LabelClickEventArgs : EventArgs
    {
        internal LabelClickEventArgs(Slice slice)
        {
            this.Slice = slice;
            this.AllowSliceClick = true;
        }

        /// <summary>Gets the slice of the label.</summary>
        internal Slice Slice { get; private set; }

        /// <summary>Gets the data item of the label's slice.</summary>
        public object Item
        {
            get { return this.Slice.DataContext; }
        }

        /// <summary>Gets or sets whether the click also clicks the slice.</summary>
        public bool AllowSliceClick { get; set; }
    }

    /// <summary>
    /// The centre and radius of the doughnut's hole.
    /// </summary>
    internal class HoleDimensionsChangedEventArgs : EventArgs
    {
        internal HoleDimensionsChangedEventArgs(Point center, double radius)
        {
            this.Center = new Point(center.X, center.Y);
            this.Radius = radius;
        }

        /// <summary>Gets the centre of the hole.</summary>
        public Point Center { get; private set; }

        /// <summary>Gets the radius of the hole.</summary>
        public double Radius { get; private set; }
    }
}
