using System.ComponentModel;
using System.Drawing;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A WinForms pie chart: one slice for each item of its data source, sized by value.
    /// </summary>
    [ToolboxItem(false)]
    public class PieChartBase : DVBaseControl
    {
        private readonly XamPieChart implementation = new XamPieChart();
        private BoundListManager boundListManager;

        /// <summary>
        /// Creates the chart and joins its engine to the control.
        /// </summary>
        public PieChartBase()
        {
            this.BackColor = Color.White;
            this.Proxy = new GDIComponentProxy(this);
            this.Proxy.OnResize(this.Width, this.Height);
            this.implementation.ProvideContainer(this.Proxy);
        }

        internal Infragistics.Controls.Charts.PieChartBase Implementation
        {
            get { return this.implementation; }
        }

        internal BoundListManager BoundListManager
        {
            get { return this.boundListManager ?? (this.boundListManager = new BoundListManager(new PieChartBoundListOwner(this))); }
        }

        /// <summary>Gets or sets the data source: a list, a <c>DataTable</c>, a <c>DataSet</c> with <see cref="DataMember"/>, ...</summary>
        [AttributeProvider(typeof(System.ComponentModel.IListSource))]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(null)]
        public object DataSource
        {
            get { return this.BoundListManager.DataSource; }
            set { this.BoundListManager.SetDataBindingHelper(value, this.DataMember, false); }
        }

        /// <summary>Gets or sets the member of the data source that holds the items.</summary>
        [DefaultValue("")]
        public string DataMember
        {
            get { return this.BoundListManager.DataMember; }
            set { this.BoundListManager.SetDataBindingHelper(this.DataSource, value, false); }
        }

        /// <summary>Gets or sets the member of the items holding the values.</summary>
        [DefaultValue(null)]
        public string ValueMemberPath
        {
            get { return this.implementation.ValueMemberPath; }
            set { this.implementation.ValueMemberPath = value; }
        }

        /// <summary>Gets or sets the member of the items holding the label texts.</summary>
        [DefaultValue(null)]
        public string LabelMemberPath
        {
            get { return this.implementation.LabelMemberPath; }
            set { this.implementation.LabelMemberPath = value; }
        }

        /// <summary>
        /// Returns the slices as last laid out, in pixels of the control.
        /// </summary>
        public PieChartVisualData ExportVisualData()
        {
            this.FlushActions();
            return this.implementation.ExportVisualData();
        }

        internal override void OnEndInit()
        {
            this.BoundListManager.SetDataBindingHelper(this.DataSource, this.DataMember, true);
            base.OnEndInit();
        }
    }
}
