using System;
using System.Collections.Generic;
using TrendLineType = Infragistics.Win.DataVisualization.TrendLineType;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The running quantities the financial indicators are built from; NaN where a value is not yet defined.
    /// </summary>
    internal static class IndicatorMath
    {
        /// <summary>Makes a column of unknown values.</summary>
        public static double[] Unknown(int count)
        {
            double[] column = new double[count];
            for (int i = 0; i < count; i++)
            {
                column[i] = double.NaN;
            }

            return column;
        }

        /// <summary>Gets the simple moving average over a period.</summary>
        public static double[] Sma(IList<double> y, int period)
        {
            return TrendLineCalculator.Average(TrendLineType.SimpleAverage, y, period);
        }

        /// <summary>Gets the exponential moving average (weight 2 / (period + 1)) from the first known value.</summary>
        public static double[] Ema(IList<double> y, int period)
        {
            return TrendLineCalculator.Average(TrendLineType.ExponentialAverage, y, period);
        }

        /// <summary>
        /// Gets Wilder's smoothing: the simple average of the first period, then a(t) = (a(t-1) (period - 1) + y(t)) / period.
        /// </summary>
        public static double[] Wilder(IList<double> y, int period)
        {
            period = Math.Max(1, period);
            double[] result = Sma(y, period);
            double running = double.NaN;
            for (int i = 0; i < result.Length; i++)
            {
                if (double.IsNaN(running))
                {
                    running = result[i];
                    continue;
                }

                if (!double.IsNaN(y[i]))
                {
                    running = (running * (period - 1) + y[i]) / period;
                }

                result[i] = running;
            }

            return result;
        }

        /// <summary>Gets the highest (or lowest) value of the period that ends at an item; NaN before a full period, or unless skipped where it holds NaN.</summary>
        public static double Extreme(IList<double> y, int end, int period, bool highest, bool skipUnknown = true)
        {
            int start = end - Math.Max(1, period) + 1;
            if (start < 0)
            {
                return double.NaN;
            }

            double result = double.NaN;
            for (int i = start; i <= end; i++)
            {
                if (!skipUnknown && double.IsNaN(y[i]))
                {
                    return double.NaN;
                }

                if (!double.IsNaN(y[i]) && (double.IsNaN(result) || (highest ? y[i] > result : y[i] < result)))
                {
                    result = y[i];
                }
            }

            return result;
        }

        /// <summary>Gets the population standard deviation of the period that ends at an item, around its mean.</summary>
        public static double StandardDeviation(IList<double> y, int end, int period, double mean)
        {
            if (double.IsNaN(mean))
            {
                return double.NaN;
            }

            double sum = 0;
            for (int i = end - period + 1; i <= end; i++)
            {
                sum += (y[i] - mean) * (y[i] - mean);
            }

            return Math.Sqrt(sum / period);
        }

        /// <summary>Gets the change of each value from the one before.</summary>
        public static double[] Change(IList<double> y)
        {
            double[] result = Unknown(y.Count);
            for (int i = 1; i < y.Count; i++)
            {
                result[i] = y[i] - y[i - 1];
            }

            return result;
        }

        /// <summary>Gets the true range: the largest of high - low and the distances of high and low from the previous close.</summary>
        public static double[] TrueRange(IList<double> high, IList<double> low, IList<double> close)
        {
            double[] result = new double[high.Count];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = high[i] - low[i];
                if (i > 0)
                {
                    result[i] = Math.Max(result[i], Math.Max(Math.Abs(high[i] - close[i - 1]), Math.Abs(low[i] - close[i - 1])));
                }
            }

            return result;
        }

        /// <summary>Gets where each close stands between the lowest low and the highest high of its period (NaN skipped or not), from 0 to 1.</summary>
        public static double[] Stochastic(IList<double> high, IList<double> low, IList<double> close, int period, bool skipUnknown = true)
        {
            double[] result = Unknown(close.Count);
            for (int i = 0; i < result.Length; i++)
            {
                double highest = Extreme(high, i, period, true, skipUnknown), lowest = Extreme(low, i, period, false, skipUnknown);
                if (highest > lowest)
                {
                    result[i] = (close[i] - lowest) / (highest - lowest);
                }
            }

            return result;
        }

        /// <summary>Gets the relative strength index: 100 - 100 / (1 + Wilder average gain / Wilder average loss).</summary>
        public static double[] RelativeStrengthIndex(IList<double> close, int period)
        {
            double[] change = Change(close);
            double[] gains = new double[change.Length], losses = new double[change.Length];
            for (int i = 0; i < change.Length; i++)
            {
                gains[i] = double.IsNaN(change[i]) ? double.NaN : Math.Max(0, change[i]);
                losses[i] = double.IsNaN(change[i]) ? double.NaN : Math.Max(0, -change[i]);
            }

            double[] gain = Wilder(gains, period), loss = Wilder(losses, period);
            double[] result = new double[change.Length];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = loss[i] == 0 ? (gain[i] == 0 ? 50 : 100) : 100 - 100 / (1 + gain[i] / loss[i]);
            }

            return result;
        }

        /// <summary>Gets the accumulation/distribution line: the running sum of ((close - low) - (high - close)) / (high - low) x volume.</summary>
        public static double[] AccumulationDistribution(IList<double> high, IList<double> low, IList<double> close, IList<double> volume)
        {
            double[] result = new double[close.Count];
            double sum = 0;
            for (int i = 0; i < result.Length; i++)
            {
                double range = high[i] - low[i];
                double flow = range > 0 ? ((close[i] - low[i]) - (high[i] - close[i])) / range * volume[i] : range == 0 ? 0 : double.NaN;
                sum += double.IsNaN(flow) ? 0 : flow;
                result[i] = double.IsNaN(flow) ? double.NaN : sum;
            }

            return result;
        }
    }
}
