/*
 * Builds chart indicator geometry from index-addressed data. Each public method reads values
 * through the x0 and y0 delegates and adds figures or column lines to caller-supplied paths.
 * RasterizeLine and RasterizeArea walk the points once. They cut them into runs wherever the sign
 * of the change from the previous point flips, and hand each run to output, which thins it and
 * builds a polyline. RasterizeArea also adds a copy of each run that is extended down to
 * worldZero. RasterizeColumns draws one vertical line per point and sorts it by comparing
 * neighbouring values.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	internal class IndicatorRenderer
	{
		/// <summary>
		/// Turns one run of data indices into a polyline figure whose points are (x0(index),
		/// y0(index)).
		/// </summary>
		private static PathFigure output(List<int> segments, System.Func<int, double> x0, System.Func<int, double> y0, double resolution)
		{
			PathFigure figure = new PathFigure();
			// Passes the whole run, positions 0 through Count-1, to Flattener.Flatten with the
			// resolution, and draws only the indices it returns.
			var flattened = Flattener.Flatten(new List<int>(), segments, x0, y0, 0, segments.Count - 1, resolution);
			for (int i = 0; i < flattened.Count; i++)
			{
				var index = flattened[i];
				LineSegment p = new LineSegment();
				p.Point = new Point(x0(index), y0(index));
				figure.Segments.Add(p);
			}
			// The start point is set to the first kept point, so the figure begins on the data
			// instead of drawing in from elsewhere.
			figure.StartPoint = ((LineSegment)figure.Segments[0]).Point;
			return figure;
		}

		/// <summary>
		/// Only x0, y0, colorByGradient, the two paths ending in 0 and resolution are read here.
		/// </summary>
		public static void RasterizeLine(
			int count,
			System.Func<int, double> x0,
			System.Func<int, double> y0,
			System.Func<int, double> x1,
			System.Func<int, double> y1,
			bool colorByGradient,
			Rect windowRect, Rect viewportRect, Path
			positivePath0, Path positivePath01, Path positivePath1,
			Path negativePath0, Path negativePath01, Path negativePath1,
			double bucketSize, double resolution)
		{
			var positiveFigures0 = ((PathGeometry)positivePath0.Data).Figures;
			var negativeFigures0 = ((PathGeometry)negativePath0.Data).Figures;

			// Both branches run the same run-splitting walk.
			if (bucketSize == 1)
			{
				var points = new List<int>();
				var figures = positiveFigures0;

				int currentSign = 0;
				points.Add(0);
				int lastAcceptedPoint = 0;
				for (int i = 1; i < count; i++)
				{
					// Starting from currentSign means no split happens when colorByGradient is
					// false, when deltaY is NaN, or when the value is flat (sign 0). In those
					// cases the point just extends the current run.
					int val = currentSign;
					double deltaY = y0(i) - y0(lastAcceptedPoint);
					if (colorByGradient && !double.IsNaN(deltaY))
						val = System.Math.Sign(deltaY);
					// With y0 = 5,3,3,6: i=1 gives -1, so the single-point run [0] is emitted to
					// the positive figures. i=2 is flat and joins the run. i=3 gives +1, so
					// [0,1,2] goes to the positive figures and a new run [2,3] goes to the
					// negative figures.
					if (val != 0 && val != currentSign)
					{
						figures.Add(output(points, x0, y0, resolution));
						currentSign = val;
						// A rising y0 (sign 1) sends the following runs to the negative path, and
						// a falling y0 sends them to the positive path.
						figures = currentSign == 1 ? negativeFigures0 : positiveFigures0;
						points.Clear();
						// The new run restarts at the previous point, so adjacent runs share an
						// endpoint and the drawn line has no gap.
						points.Add(lastAcceptedPoint);
					}
					points.Add(i);
					lastAcceptedPoint = i;
				}
				// The last open run is always emitted, so every point ends up in some figure.
				figures.Add(output(points, x0, y0, resolution));
			}
			else
			{
				var points = new List<int>();
				var figures = positiveFigures0;

				int currentSign = 0;
				points.Add(0);
				int lastAcceptedPoint = 0;
				for (int i = 1; i < count; i++)
				{

					int val = currentSign;
					double deltaY = y0(i) - y0(lastAcceptedPoint);
					if (colorByGradient && !double.IsNaN(deltaY))
						val = System.Math.Sign(deltaY);
					if (val != 0 && val != currentSign)
					{
						if (points.Count > 0)
							figures.Add(output(points, x0, y0, resolution));
						currentSign = val;
						figures = currentSign == 1 ? negativeFigures0 : positiveFigures0;
						points.Clear();
						points.Add(lastAcceptedPoint);
					}
					points.Add(i);
					lastAcceptedPoint = i;
				}
				if (points.Count > 0)
					figures.Add(output(points, x0, y0, resolution));
			}
		}
		
		/// <summary>
		/// Splits runs like RasterizeLine. Each run goes as a line into the paths ending in 0 and
		/// as a worldZero-based shape into the paths ending in 01.
		/// </summary>
		public static void RasterizeArea(
			int count,
			System.Func<int, double> x0,
			System.Func<int, double> y0,
			System.Func<int, double> x1,
			System.Func<int, double> y1,
			bool colorByGradient,
			Rect windowRect, Rect viewportRect,
			Path positivePath0,
			Path positivePath01,
			Path positivePath1,
			Path negativePath0,
			Path negativePath01,
			Path negativePath1,
			double worldZero,
			double bucketSize, double resolution)
		{
			var positiveFigures0 = ((PathGeometry)positivePath0.Data).Figures;
			var positiveFigures1 = ((PathGeometry)positivePath01.Data).Figures;
			var negativeFigures0 = ((PathGeometry)negativePath0.Data).Figures;
			var negativeFigures1 = ((PathGeometry)negativePath01.Data).Figures;

			if (bucketSize == 1)
			{
				var points = new List<int>();
				var figures0 = positiveFigures0;
				var figures1 = positiveFigures1;

				int currentSign = 0;
				points.Add(0);
				int lastAcceptedPoint = 0;
				for (int i = 1; i < count; i++)
				{

					int val = currentSign;
					double deltaY = y0(i) - y0(lastAcceptedPoint);
					if (colorByGradient && !double.IsNaN(deltaY))
						val = System.Math.Sign(deltaY);
					if (val != 0 && val != currentSign)
					{
						if (points.Count > 0)
						{
							PathFigure figure0 = output(points, x0, y0, resolution);
							PathFigure figure1 = PathFigureUtil.Duplicate(figure0);
							// For a run at x = 10, 20, 30, the copy gets (30, worldZero) and then
							// (10, worldZero). It then traces along the data and back along the
							// baseline.
							figure1.Segments.Add(new LineSegment()
							{
								Point = new Point(((LineSegment)figure0.Segments[figure0.Segments.Count - 1]).Point.X, worldZero)
							});
							figure1.Segments.Add(new LineSegment()
							{
								Point = new Point(((LineSegment)figure0.Segments[0]).Point.X, worldZero)
							});
							figures0.Add(figure0);
							figures1.Add(figure1);
						}
						currentSign = val;
						figures0 = currentSign == 1 ? negativeFigures0 : positiveFigures0;
						figures1 = currentSign == 1 ? negativeFigures1 : positiveFigures1;
						points.Clear();
						points.Add(lastAcceptedPoint);
					}
					points.Add(i);
					lastAcceptedPoint = i;
				}

				// The final run is emitted even if no sign change happened, so with
				// colorByGradient false the whole series becomes one positive line and one
				// positive area.
				PathFigure _figure0 = output(points, x0, y0, resolution);
				PathFigure _figure1 = PathFigureUtil.Duplicate(_figure0);
				_figure1.Segments.Add(new LineSegment()
				{
					Point = new Point(((LineSegment)_figure0.Segments[_figure0.Segments.Count - 1]).Point.X, worldZero)
				});
				_figure1.Segments.Add(new LineSegment()
				{
					Point = new Point(((LineSegment)_figure0.Segments[0]).Point.X, worldZero)
				});
				figures0.Add(_figure0);
				figures1.Add(_figure1);
			}
			else
			{
				var points = new List<int>();
				var figures0 = positiveFigures0;
				var figures1 = positiveFigures1;

				int currentSign = 0;
				points.Add(0);
				int lastAcceptedPoint = 0;
				for (int i = 1; i < count; i++)
				{
					int val = currentSign;
					// The sign here follows the change of y0 + y1, which is twice their midpoint,
					// while the figures themselves still use only y0.
					double deltaY = y0(i) + y1(i) - (y0(lastAcceptedPoint) + y1(lastAcceptedPoint));
					if (colorByGradient && !double.IsNaN(deltaY))
						val = System.Math.Sign(deltaY);
					if (val != 0 && val != currentSign)
					{
						if (points.Count > 0)
						{
							PathFigure figure0 = output(points, x0, y0, resolution);
							PathFigure figure1 = PathFigureUtil.Duplicate(figure0);
							figure1.Segments.Add(new LineSegment()
							{
								Point = new Point(((LineSegment)figure0.Segments[figure0.Segments.Count - 1]).Point.X, worldZero)
							});
							figure1.Segments.Add(new LineSegment()
							{
								Point = new Point(((LineSegment)figure0.Segments[0]).Point.X, worldZero)
							});
							figures0.Add(figure0);
							figures1.Add(figure1);
						}
						currentSign = val;
						figures0 = currentSign == 1 ? negativeFigures0 : positiveFigures0;
						figures1 = currentSign == 1 ? negativeFigures1 : positiveFigures1;
						points.Clear();
						points.Add(lastAcceptedPoint);
					}
					points.Add(i);
					lastAcceptedPoint = i;
				}

				PathFigure _figure0 = output(points, x0, y0, resolution);
				PathFigure _figure1 = PathFigureUtil.Duplicate(_figure0);
				_figure1.Segments.Add(new LineSegment()
				{
					Point = new Point(((LineSegment)_figure0.Segments[_figure0.Segments.Count - 1]).Point.X, worldZero)
				});
				_figure1.Segments.Add(new LineSegment()
				{
					Point = new Point(((LineSegment)_figure0.Segments[0]).Point.X, worldZero)
				});
				figures0.Add(_figure0);
				figures1.Add(_figure1);
			}
		}


		/// <summary>
		/// Each point becomes a vertical line from worldZero to y0(i). Lines whose value is at or
		/// below the previous one go to positiveColumns, and the others go to negativeColumns.
		/// </summary>
		public static void RasterizeColumns(
			int count,
			System.Func<int, double> x0,
			System.Func<int, double> y0,
			System.Func<int, double> x1,
			System.Func<int, double> y1,
			bool colorByGradient,
			double worldZero,
			Pool<LineGeometry> columns, Path positiveColumns, Path negativeColumns)
		{
			var g0 = positiveColumns.Data as GeometryGroup;
			var g1 = negativeColumns.Data as GeometryGroup;
			for (int i = 0; i < count; i++)
			{
				LineGeometry column = columns[i];
				column.StartPoint = new Point(x0(i), worldZero);
				column.EndPoint = new Point(x0(i), y0(i));
				// With y0 = 4,2,5: index 0 looks ahead (2 <= 4) and is positive, index 1 (2 <= 4)
				// is positive, and index 2 (5 > 2) is negative. Equal values count as positive,
				// and a single point with no neighbour goes to negativeColumns.
				bool hasUpSlope = false;
				if (i > 0)
				{
					if (y0(i) <= y0(i - 1))
					{
						hasUpSlope = true;
					}
				}
				else if (count > 1)
				{
					if (y0(i + 1) <= y0(i))
					{
						hasUpSlope = true;
					}
				}
				if (hasUpSlope)
				{
					g0.Children.Add(column);
				}
				else
				{
					g1.Children.Add(column);
				}
			}
			// The pool count is set to count after all columns have been placed.
			columns.Count = count;
		}
	}
}
