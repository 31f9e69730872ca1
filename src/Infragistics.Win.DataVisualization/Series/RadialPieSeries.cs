using System.Windows;
using Infragistics;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a series that has an underlying data model of encompassing multiple series in radial style pie chart.
    /// </summary>
    public class RadialPieSeries : AnchoredRadialSeries
    {
        #region Members

        /// <summary>
        /// The series keeps no RadiusX or RadiusY values of its own. Both are read and written on
        /// this object, which is the same instance handed to AnchoredRadialSeries.
        /// </summary>
        internal Controls.Charts.RadialPieSeries _RadialPieSeriesImplementation;
        internal Controls.Charts.RadialPieSeries Implementation
        {
            get
            {

                return this._RadialPieSeriesImplementation;
            }
        }
        #endregion //Members

        #region Constructor
        /// <summary>
        /// Creates a new instance of the RadialPieSeries class.
        /// </summary>
        public RadialPieSeries()
            : this(new Controls.Charts.RadialPieSeries())
        {
        }
		
        /// <summary>
        /// Both constructors end here. The base receives the instance before this field is set, so
        /// inherited members and the radius properties act on one implementation.
        /// </summary>
        internal RadialPieSeries(Controls.Charts.RadialPieSeries RadialPieSeriesImpl) : base(RadialPieSeriesImpl)
        {
            this._RadialPieSeriesImplementation = RadialPieSeriesImpl;
        }


        #endregion //Constructor

        #region Methods

        #region Public Methods

        #region Reset
        /// <summary>
        /// Resets all properties of the RadialPieSeries class to their default values.
        /// </summary>
        public void Reset()
        {
            // Reset restores only the two radius properties declared in this class. Inherited
            // properties keep their current values.
            this.ResetRadiusX();
            this.ResetRadiusY();
        }
        #endregion //Reset

        #endregion // Public Methods

        #endregion // Methods

        #region Properties

        #region Public Properties

        #region RadiusX

        /// <summary>
        /// Gets or sets the X-coordinate ellipse's radius applied to the series.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property determines the amount of space between two series. Setting this property to zero means all data series would be touching one another. 
        /// </para>
        /// </remarks>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RadialPieSeries_RadiusX_Property")]
		public double RadiusX
		{
			get
			{
				return this._RadialPieSeriesImplementation.RadiusX;
			}
			set
			{
				// The value is forwarded unchecked, so a zero or negative radius reaches the
				// implementation as given.
				this._RadialPieSeriesImplementation.RadiusX = value;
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
        /// Gets or sets the Y-coordinate ellipse's radius applied to the series.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property determines the amount of space between two series. Setting this property to zero means all data series would be touching one another. 
        /// </para>
        /// </remarks>
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RadialPieSeries_RadiusY_Property")]
		public double RadiusY
		{
			get
			{
				return this._RadialPieSeriesImplementation.RadiusY;
			}
			set
			{
				// The value is forwarded unchecked, like RadiusX.
				this._RadialPieSeriesImplementation.RadiusY = value;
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
        /// Returns the item span size in degrees of the circle
        /// </summary>
        public double GetItemSpan()
        {
            // The span is computed by the implementation on each call, so it reflects the current
            // state rather than a cached value.
            return this._RadialPieSeriesImplementation.GetItemSpan();
        }
        #endregion //GetItemSpan


        #endregion //Internal Properties
        #endregion // Properties
    }
}
