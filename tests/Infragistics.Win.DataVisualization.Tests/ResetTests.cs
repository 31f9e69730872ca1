using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class ResetTests
    {
        private static IEnumerable<Type> WrapperTypes()
        {
            return typeof(Series).Assembly.GetTypes().Where(t => t.IsPublic && !t.IsAbstract && t.Namespace == "Infragistics.Win.DataVisualization"
                && (typeof(Series).IsAssignableFrom(t) || typeof(Axis).IsAssignableFrom(t) || typeof(StackedFragmentSeries).IsAssignableFrom(t))
                && t.GetConstructor(Type.EmptyTypes) != null);
        }

        private static IEnumerable<string> Serialized(object target)
        {
            foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (method.Name.StartsWith("ShouldSerialize") && method.Name != "ShouldSerializeId" && method.GetParameters().Length == 0
                    && method.ReturnType == typeof(bool) && (bool)method.Invoke(target, null))
                {
                    yield return target.GetType().Name + "." + method.Name.Substring("ShouldSerialize".Length);
                }
            }
        }

        [Fact]
        public void EverySeriesAndAxisStartsAtTheDefaultsItsResetMethodsName()
        {
            List<string> changed = new List<string>();
            foreach (Type type in WrapperTypes())
            {
                object target = Activator.CreateInstance(type);
                changed.AddRange(Serialized(target));
            }

            Assert.Empty(changed);
        }

        [Fact]
        public void ResetMethodsReturnChangedPropertiesToTheirDefaults()
        {
            object[] targets =
            {
                new NumericYAxis { MinimumValue = 3, IsInverted = true, Title = "t", LabelAngle = 45, Interval = 2 },
                new AreaSeries { Thickness = 7, Opacity = 0.5, Title = "a", MarkerType = MarkerType.Circle, TrendLineType = TrendLineType.LinearFit }
            };
            foreach (object target in targets)
            {
                Assert.NotEmpty(Serialized(target));
                foreach (MethodInfo reset in target.GetType().GetMethods().Where(m => m.Name.StartsWith("Reset") && m.Name.Length > 5 && m.GetParameters().Length == 0))
                {
                    reset.Invoke(target, null);
                }

                Assert.Empty(Serialized(target));
            }
        }

        [Fact]
        public void EachControlsPropertiesShowTheirLocalizedDescriptionAndCategory()
        {
            foreach (Type control in new[] { typeof(UltraDataChart), typeof(UltraDoughnutChart), typeof(UltraItemLegend), typeof(UltraScaleLegend) })
            {
                string description = TypeDescriptor.GetProperties(control).Cast<MemberDescriptor>().Concat(TypeDescriptor.GetEvents(control).Cast<MemberDescriptor>())
                    .First(p => p.Attributes.OfType<LocalizedDescriptionAttribute>().Any()).Description;
                Assert.False(string.IsNullOrEmpty(description));
                Assert.DoesNotContain("_Property", description);
                Assert.DoesNotContain("_Event", description);
            }

            PropertyDescriptor isSquare = TypeDescriptor.GetProperties(typeof(UltraDataChart))["IsSquare"];
            Assert.Equal("Behavior", isSquare.Category);
        }
    }
}
