using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Infragistics.Win.DataVisualization.UltraWinDataChart.Design
{
    /// <summary>
    /// Converts an axis property of a series to and from the name of one of its chart's axes, and
    /// offers the chart's axes of the property's type.
    /// </summary>
    public class AxisConverter : TypeConverter
    {
        /// <summary>Strings convert to axes.</summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>Axes convert to strings.</summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        /// <summary>Finds the axis of the chart with the given name; an empty name gives none.</summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string name = value as string;
            if (name == null)
            {
                return base.ConvertFrom(context, culture, value);
            }

            return string.IsNullOrEmpty(name) ? null : Axes(context).FirstOrDefault(a => Label(a) == name);
        }

        /// <summary>Gives the name of an axis, or its type name when it has none.</summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                Axis axis = value as Axis;
                return axis == null ? string.Empty : Label(axis);
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>The chart's axes are offered.</summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>Gets the chart's axes that the property can hold.</summary>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(Axes(context).ToList());
        }

        private static string Label(Axis axis)
        {
            return string.IsNullOrEmpty(axis.Name) ? axis.GetType().Name : axis.Name;
        }

        private static IEnumerable<Axis> Axes(ITypeDescriptorContext context)
        {
            Series series = context != null ? context.Instance as Series : null;
            UltraDataChart chart = series != null ? series.SeriesViewer as UltraDataChart : null;
            if (chart == null || chart.Axes == null)
            {
                return Enumerable.Empty<Axis>();
            }

            Type type = context.PropertyDescriptor != null ? context.PropertyDescriptor.PropertyType : typeof(Axis);
            return chart.Axes.Where(a => a != null && type.IsInstanceOfType(a));
        }
    }
}
