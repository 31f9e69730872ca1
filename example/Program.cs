using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization;

namespace Example
{
    /// <summary>
    /// A form with a data chart: monthly sales as an area over a category axis.
    /// </summary>
    public static class Program
    {
        /// <summary>A month's sales.</summary>
        public class Sale
        {
            public string Month { get; set; }

            public double Amount { get; set; }
        }

        [STAThread]
        public static int Main()
        {
            List<Sale> sales = new List<Sale>
            {
                new Sale { Month = "Jan", Amount = 12 },
                new Sale { Month = "Feb", Amount = 18 },
                new Sale { Month = "Mar", Amount = 15 },
                new Sale { Month = "Apr", Amount = 24 },
                new Sale { Month = "May", Amount = 21 }
            };

            try
            {
                UltraDataChart chart = new UltraDataChart { Dock = DockStyle.Fill, Title = "Sales", Subtitle = "First five months" };
                CategoryXAxis months = new CategoryXAxis { DataSource = sales, Label = "Month" };
                NumericYAxis amounts = new NumericYAxis { Title = "Amount" };
                chart.Axes.Add(months);
                chart.Axes.Add(amounts);
                chart.Series.Add(new AreaSeries { DataSource = sales, ValueMemberPath = "Amount", XAxis = months, YAxis = amounts, Title = "Sales" });

                Form form = new Form { Text = "UltraDataChart example", Width = 640, Height = 420 };
                form.Controls.Add(chart);
                Application.Run(form);
                return 0;
            }
            catch (LicenseException ex)
            {
                Console.Error.WriteLine("The chart needs a licence: " + ex.Message);
                return 1;
            }
        }
    }
}
