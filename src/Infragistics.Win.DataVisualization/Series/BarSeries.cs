using Infragistics.Controls.Charts;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a series of geometries that represent a vertical bar chart
    /// </summary>
    public class BarSeries : VerticalAnchoredCategorySeries
    {
        /// <summary>
        /// Same object passed to VerticalAnchoredCategorySeries's constructor, kept with its
        /// concrete type so bar members need no cast.
        /// </summary>
        private Infragistics.Controls.Charts.BarSeries _BarSeriesImplementation = null;

        internal Infragistics.Controls.Charts.BarSeries Implementation
        {
            get { return this._BarSeriesImplementation; }
        }

        /// <summary>
        /// Initializes a new instance of the BarSeries class.
        /// </summary>
        public BarSeries()
            : this(new Infragistics.Controls.Charts.BarSeries())
        {
        }

        /// <summary>
        /// Wraps an existing implementation; the public constructor passes a new one.
        /// </summary>
        internal BarSeries(Infragistics.Controls.Charts.BarSeries BarSeriesImpl) : base(BarSeriesImpl)
        {
            this._BarSeriesImplementation = BarSeriesImpl;
        }

        /// <summary>
        /// Resets all writable properties of this type back to their default values.
        /// </summary>
        public void Reset()
        {
            // Resets RadiusX and RadiusY only. The axes cleared by
            // VerticalAnchoredCategorySeries.Reset are not touched, since this Reset hides that
            // one.
            this.ResetRadiusX();
            this.ResetRadiusY();
        }

        #region RadiusX
		[LocalizedDescription("BarSeries_RadiusX_Property")]
		[LocalizedCategory("LC_Behavior")]
        public double RadiusX
        {
            get { return this._BarSeriesImplementation.RadiusX; }
            set { this._BarSeriesImplementation.RadiusX = value; }
        }
        /// <summary>
        /// Serializer for the RadiusX property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeRadiusX()
        {
            // Exact comparison with 2.0, the value ResetRadiusX writes; 2.5 would be serialized.
            return (this.RadiusX != 2.0d);
        }

        /// <summary>
        /// Resets the RadiusX to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRadiusX()
        {
            this.RadiusX = 2.0d;
        }
        #endregion //RadiusX

        #region RadiusY
		[LocalizedDescription("BarSeries_RadiusY_Property")]
		[LocalizedCategory("LC_Behavior")]
        public double RadiusY
        {
            get { return this._BarSeriesImplementation.RadiusY; }
            set { this._BarSeriesImplementation.RadiusY = value; }
        }
        /// <summary>
        /// Serializer for the RadiusY property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeRadiusY()
        {
            // Same rule as RadiusX: this must stay equal to the literal in ResetRadiusY.
            return (this.RadiusY != 2.0d);
        }

        /// <summary>
        /// Resets the RadiusY to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRadiusY()
        {
            this.RadiusY = 2.0d;
        }
        #endregion //RadiusY




        /// <summary>
        /// Determines the value of the GetSeriesValueBoundingBox.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <returns>The value of the GetSeriesValueBoundingBox.</returns>
        public Rectangle GetSeriesValueBoundingBox(Point world)
        {
            // Forwards the world point unchanged; the rectangle comes from the implementation.
            return this._BarSeriesImplementation.GetSeriesValueBoundingBox(world);
        }




        /// <summary>
        /// Scrolls the specified item into view.
        /// </summary>
        /// <param name="item">The item that may be in the series.</param>
        /// <returns>The value of whether the item is scrolled into view.</returns>
        public bool ScrollIntoView(Object item)
        {
            return this._BarSeriesImplementation.ScrollIntoView(item);
        }




        /// <summary>
        /// Returns the span of each item that this series is plotting across the range of the category axis.
        /// </summary>
        /// <returns>The span of each item.</returns>
        public double GetItemSpan()
        {
            return this._BarSeriesImplementation.GetItemSpan();
        }
    }
}
