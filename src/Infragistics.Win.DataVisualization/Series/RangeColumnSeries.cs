using System.Windows;
using Infragistics;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a series that plots a high and low value for each data point in the data source.
    /// </summary>
    public class RangeColumnSeries : HorizontalRangeCategorySeries
    {
        #region Members

        /// <summary>
        /// The series keeps no radius values of its own. RadiusX, RadiusY and the hit-testing calls
        /// are answered by this object, which is the same instance handed to
        /// HorizontalRangeCategorySeries.
        /// </summary>
        internal Controls.Charts.RangeColumnSeries _RangeColumnSeriesImplementation;
        internal Controls.Charts.RangeColumnSeries Implementation
        {
            get
            {

                return this._RangeColumnSeriesImplementation;
            }
        }
        #endregion //Members

        #region Constructor
        /// <summary>
        /// Creates a new instance of the RangeColumnSeries class.
        /// </summary>
        public RangeColumnSeries()
            : this(new Controls.Charts.RangeColumnSeries())
        {
        }
		
        /// <summary>
        /// Both constructors end here. The base receives the instance before this field is set, so
        /// inherited members and the members declared here act on one implementation.
        /// </summary>
        internal RangeColumnSeries(Controls.Charts.RangeColumnSeries RangeColumnSeriesImpl) : base(RangeColumnSeriesImpl)
        {
            this._RangeColumnSeriesImplementation = RangeColumnSeriesImpl;
        }


        #endregion //Constructor

        #region Methods

        #region Public Methods

        #region Reset
        /// <summary>
        /// Resets all properties of the RangeColumnSeries class to their default values.
        /// </summary>
        public void Reset()
        {
            // Reset restores only the two radius properties declared in this class. Inherited
            // properties keep their current values.
            this.ResetRadiusX();
            this.ResetRadiusY();
        }
        #endregion //Reset

        #region GetSeriesValueBoundingBox
        /// <summary>
        /// Returns the bounding box at the specified chart location.
        /// </summary>
        /// <param name="world">
        /// Reference to location to be used to obtain a series value.
        /// </param>
        /// <returns>
        /// An instance of the <see cref="Rectangle"/> indicating the bounding box of the series value at the specified location.
        /// </returns>
        public Rectangle GetSeriesValueBoundingBox(Point world)
        {
            // The System.Drawing point is converted to the portable point type on the way in. The
            // implementation's result is converted to a System.Drawing Rectangle on the way out,
            // so callers get the WinForms types at both ends.
            return (Rectangle)this._RangeColumnSeriesImplementation.GetSeriesValueBoundingBox((Infragistics.Portable.Point)world);
        }
        #endregion //GetSeriesValueBoundingBox

        #endregion // Public Methods

        #endregion // Methods

        #region Properties

        #region Public Properties

        #region RadiusX

        /// <summary>
        /// Gets or sets the amount of X-coordinate roundness on this series.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property controls the amount of round corner attached to the range column chart. 
        /// </para>
        /// </remarks>
		[LocalizedDescription("RangeColumnSeries_RadiusX_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double RadiusX
		{
			get
			{
				return this._RangeColumnSeriesImplementation.RadiusX;
			}
			set
			{
				// The value is forwarded unchecked, so a zero or negative radius reaches the
				// implementation as given.
				this._RangeColumnSeriesImplementation.RadiusX = value;
			}
		}

		/// <summary>
		/// Returns a boolean that indicates if the RadiusX State has been modified.
		/// </summary>
		protected bool ShouldSerializeRadiusX()
		{
			// 2d is exactly representable as a double, so the test is exact right after
			// ResetRadiusX. Keep this value equal to the one ResetRadiusX writes, because the
			// designer pairs the two methods by name.
			return RadiusX != 2d;
		}

		/// <summary>
		/// Resets the RadiusX property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusX()
		{
			// The value goes through the RadiusX setter, so the implementation is updated exactly
			// as if a caller had assigned 2.
			RadiusX = 2d;
		}
        #endregion //RadiusX

        #region RadiusY

        /// <summary>
        /// Gets or sets the amount of Y-coordinate roundness on this series.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property controls the amount of round corner attached to the range column chart. 
        /// </para>
        /// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RangeColumnSeries_RadiusY_Property")]
		public double RadiusY
		{
			get
			{
				return this._RangeColumnSeriesImplementation.RadiusY;
			}
			set
			{
				// The value is forwarded unchecked, like RadiusX.
				this._RangeColumnSeriesImplementation.RadiusY = value;
			}
		}

		/// <summary>
		/// Returns a boolean that indicates if the RadiusY State has been modified.
		/// </summary>
		protected bool ShouldSerializeRadiusY()
		{
			// Must stay equal to the value ResetRadiusY writes, or a reset series would still be
			// persisted as modified.
			return RadiusY != 2d;
		}

		/// <summary>
		/// Resets the RadiusY property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusY()
		{
			// The value goes through the RadiusY setter, so the implementation receives 2 as
			// though a caller had set it.
			RadiusY = 2d;
		}
        #endregion //RadiusY
        #endregion //Public Properties
        #region Internal Properties

        #region GetItemSpan
        /// <summary>
        /// Returns the item span size.
        /// </summary>
        public double GetItemSpan()
        {
            // The span is computed by the implementation on each call rather than cached here.
            return this._RangeColumnSeriesImplementation.GetItemSpan();
        }
        #endregion //GetItemSpan


        #endregion //Internal Properties
        #endregion // Properties
    }
}
