using System;
using System.Collections.Generic;
using TrendLineType = Infragistics.Win.DataVisualization.TrendLineType;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Computes trend lines: least-squares fits (polynomial, logarithmic, exponential, power law)
    /// and moving averages over a period.
    /// </summary>
    internal static class TrendLineCalculator
    {
        /// <summary>
        /// Gets whether a trend line type is a fit (a function of x) rather than an average.
        /// </summary>
        public static bool IsFit(TrendLineType type)
        {
            return type >= TrendLineType.LinearFit && type <= TrendLineType.PowerLawFit;
        }

        /// <summary>
        /// Computes the trend of values y at positions x, as points (x, trend) to draw: a fit is
        /// sampled at <paramref name="samples"/> positions across the x range, an average at each x.
        /// </summary>
        public static List<KeyValuePair<double, double>> Compute(TrendLineType type, IList<double> x, IList<double> y, int period, int samples)
        {
            List<KeyValuePair<double, double>> points = new List<KeyValuePair<double, double>>();
            if (type == TrendLineType.None)
            {
                return points;
            }

            if (IsFit(type))
            {
                Func<double, double> fit = Fit(type, x, y);
                double min = double.PositiveInfinity, max = double.NegativeInfinity;
                for (int i = 0; i < x.Count; i++)
                {
                    if (!double.IsNaN(x[i]) && !double.IsNaN(y[i]))
                    {
                        min = Math.Min(min, x[i]);
                        max = Math.Max(max, x[i]);
                    }
                }

                if (fit == null || double.IsInfinity(min))
                {
                    return points;
                }

                int count = Math.Max(2, samples);
                for (int i = 0; i < count; i++)
                {
                    double at = min + (max - min) * i / (count - 1);
                    double value = fit(at);
                    if (!double.IsNaN(value) && !double.IsInfinity(value))
                    {
                        points.Add(new KeyValuePair<double, double>(at, value));
                    }
                }

                return points;
            }

            double[] average = Average(type, y, period);
            for (int i = 0; i < average.Length; i++)
            {
                if (!double.IsNaN(average[i]) && !double.IsNaN(x[i]))
                {
                    points.Add(new KeyValuePair<double, double>(x[i], average[i]));
                }
            }

            return points;
        }

        /// <summary>
        /// Fits values y at positions x; null when there are too few usable points.
        /// </summary>
        public static Func<double, double> Fit(TrendLineType type, IList<double> x, IList<double> y)
        {
            bool logX = type == TrendLineType.LogarithmicFit || type == TrendLineType.PowerLawFit;
            bool logY = type == TrendLineType.ExponentialFit || type == TrendLineType.PowerLawFit;
            int degree = type == TrendLineType.QuadraticFit ? 2 : type == TrendLineType.CubicFit ? 3
                : type == TrendLineType.QuarticFit ? 4 : type == TrendLineType.QuinticFit ? 5 : 1;
            List<double> xs = new List<double>();
            List<double> ys = new List<double>();
            for (int i = 0; i < Math.Min(x.Count, y.Count); i++)
            {
                if (double.IsNaN(x[i]) || double.IsNaN(y[i]) || (logX && x[i] <= 0) || (logY && y[i] <= 0))
                {
                    continue;
                }

                xs.Add(logX ? Math.Log(x[i]) : x[i]);
                ys.Add(logY ? Math.Log(y[i]) : y[i]);
            }

            double[] c = Polynomial(xs, ys, degree);
            if (c == null)
            {
                return null;
            }

            return at =>
            {
                if (logX && at <= 0)
                {
                    return double.NaN;
                }

                double u = logX ? Math.Log(at) : at;
                double v = 0;
                for (int k = c.Length - 1; k >= 0; k--)
                {
                    v = v * u + c[k];
                }

                return logY ? Math.Exp(v) : v;
            };
        }

        /// <summary>
        /// Solves the least-squares polynomial of a degree through points; coefficients from the constant up.
        /// </summary>
        internal static double[] Polynomial(IList<double> x, IList<double> y, int degree)
        {
            int size = degree + 1;
            if (x.Count < size)
            {
                return null;
            }

            double[,] m = new double[size, size + 1];
            for (int i = 0; i < x.Count; i++)
            {
                for (int r = 0; r < size; r++)
                {
                    for (int col = 0; col < size; col++)
                    {
                        m[r, col] += Math.Pow(x[i], r + col);
                    }

                    m[r, size] += y[i] * Math.Pow(x[i], r);
                }
            }

            for (int p = 0; p < size; p++)
            {
                int pivot = p;
                for (int r = p + 1; r < size; r++)
                {
                    if (Math.Abs(m[r, p]) > Math.Abs(m[pivot, p]))
                    {
                        pivot = r;
                    }
                }

                if (Math.Abs(m[pivot, p]) < 1e-12)
                {
                    return null;
                }

                for (int col = 0; col <= size; col++)
                {
                    double t = m[p, col];
                    m[p, col] = m[pivot, col];
                    m[pivot, col] = t;
                }

                for (int r = 0; r < size; r++)
                {
                    if (r != p)
                    {
                        double f = m[r, p] / m[p, p];
                        for (int col = p; col <= size; col++)
                        {
                            m[r, col] -= f * m[p, col];
                        }
                    }
                }
            }

            double[] coefficients = new double[size];
            for (int r = 0; r < size; r++)
            {
                coefficients[r] = m[r, size] / m[r, r];
            }

            return coefficients;
        }

        /// <summary>
        /// Computes a moving average of values over a period; NaN where it is not yet defined.
        /// Unknown values are skipped by the exponential, modified and cumulative averages.
        /// </summary>
        public static double[] Average(TrendLineType type, IList<double> y, int period)
        {
            int n = y.Count;
            period = Math.Max(1, period);
            double[] result = new double[n];
            double running = double.NaN;
            double sum = 0;
            int count = 0;
            for (int i = 0; i < n; i++)
            {
                double value = y[i];
                switch (type)
                {
                    case TrendLineType.SimpleAverage:
                    case TrendLineType.WeightedAverage:
                        result[i] = i + 1 < period ? double.NaN : Window(y, i, period, type == TrendLineType.WeightedAverage);
                        break;
                    case TrendLineType.ExponentialAverage:
                    case TrendLineType.ModifiedAverage:
                        if (!double.IsNaN(value))
                        {
                            double alpha = type == TrendLineType.ExponentialAverage ? 2.0 / (period + 1) : 1.0 / period;
                            running = double.IsNaN(running) ? value : running + alpha * (value - running);
                        }

                        result[i] = running;
                        break;
                    case TrendLineType.CumulativeAverage:
                        if (!double.IsNaN(value))
                        {
                            sum += value;
                            count++;
                        }

                        result[i] = count == 0 ? double.NaN : sum / count;
                        break;
                    default:
                        result[i] = double.NaN;
                        break;
                }
            }

            return result;
        }

        private static double Window(IList<double> y, int end, int period, bool weighted)
        {
            double sum = 0, weights = 0;
            for (int k = 0; k < period; k++)
            {
                double value = y[end - k];
                if (double.IsNaN(value))
                {
                    return double.NaN;
                }

                double weight = weighted ? period - k : 1;
                sum += value * weight;
                weights += weight;
            }

            return sum / weights;
        }
    }
}
