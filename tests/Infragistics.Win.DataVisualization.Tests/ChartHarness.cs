using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization.Tests
{
    /// <summary>
    /// Joins an engine data chart to a WinForms container and wrapper collections the way
    /// UltraDataChart does, behind its licence check.
    /// </summary>
    internal sealed class ChartHarness
    {
        public ChartHarness(int width = 400, int height = 300, Func<Control, GDIComponentProxy> container = null)
        {
            this.Control = new Control { Width = width, Height = height };
            this.Chart = new XamDataChart();
            this.Proxy = container != null ? container(this.Control) : new GDIComponentProxy(this.Control);
            this.Proxy.OnResize(width, height);
            this.Chart.ProvideContainer(this.Proxy);
            this.Axes = new AxesCollection(this.Chart);
            this.Series = new SeriesCollection(this.Chart);
        }

        public Control Control { get; private set; }

        public XamDataChart Chart { get; private set; }

        public GDIComponentProxy Proxy { get; private set; }

        public AxesCollection Axes { get; private set; }

        public SeriesCollection Series { get; private set; }

        public Infragistics.Portable.Charts.VisualData.ChartVisualData Export()
        {
            this.Chart.Flush();
            return this.Chart.ExportVisualData();
        }

        /// <summary>Runs the work on a thread whose culture writes decimals with a comma.</summary>
        public static string UnderCommaCulture(Func<string> work)
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                return work();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }
    }

    /// <summary>
    /// The wrapper chart joined to its engine chart and container as UltraDataChart's constructor joins
    /// them, and painting as it paints, behind its licence check.
    /// </summary>
    internal sealed class WrapperChart : SeriesViewer
    {
        public WrapperChart() : base(new XamDataChart())
        {
            this.Size = new System.Drawing.Size(400, 300);
            this.Proxy = new GDIComponentProxy(this);
            this.Proxy.OnResize(this.Width, this.Height);
            this.Implementation.ProvideContainer(this.Proxy);
            this.Axes = new AxesCollection((XamDataChart)this.Implementation);
        }

        public AxesCollection Axes { get; private set; }

        /// <summary>Paints the control onto the graphics as a WinForms paint does.</summary>
        public void PaintOnto(System.Drawing.Graphics g)
        {
            this.OnPaint(new PaintEventArgs(g, System.Drawing.Rectangle.Empty));
        }

        /// <summary>Flushes the container, then the chart, as UltraDataChart does before it paints.</summary>
        protected override void FlushActions()
        {
            base.FlushActions();
            this.Flush();
        }
    }

    /// <summary>An item of test data.</summary>
    public class Item
    {
        public string Label { get; set; }

        public double Value { get; set; }
    }
}
