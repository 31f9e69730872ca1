using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a financial overlay that plots channels; upper channel represents the highest price movements over a specified period of time and lower band represents the lowest price movements over that same period of time.
    /// </summary>
	public class PriceChannelOverlay : FinancialOverlay
	{
		#region Members

		/// <summary>
		/// The overlay keeps no property values of its own. Period and the hit-testing methods are
		/// answered by this object, which is the same instance the base class holds.
		/// </summary>
		internal Controls.Charts.PriceChannelOverlay _PriceChannelOverlayImplementation;
		internal Controls.Charts.PriceChannelOverlay Implementation
		{
			get
			{

				return this._PriceChannelOverlayImplementation;
			}
		}

		#endregion //Members
		

		#region Constructor
		/// <summary>
        /// Creates a new instance of the PriceChannelOverlay class.
        /// </summary>
        public PriceChannelOverlay()
            : this(new Controls.Charts.PriceChannelOverlay())
		{
		}

		/// <summary>
		/// Both constructors end here. The instance is passed to the base before it is stored in
		/// the typed field, so the inherited members and the members declared here act on one
		/// object.
		/// </summary>
		internal PriceChannelOverlay(Controls.Charts.PriceChannelOverlay PriceChannelOverlayImpl) : base(PriceChannelOverlayImpl)
		{
			this._PriceChannelOverlayImplementation = PriceChannelOverlayImpl;
		}


		#endregion //Constructor

		#region Methods

		#region Public Methods

		#region Reset
		/// <summary>
        /// Resets all properties of the PriceChannelOverlay class to their default values.
        /// </summary>
        public void Reset()
        {
            // Only Period is declared in this class, so Reset restores only Period. Properties
            // inherited from FinancialOverlay keep their current values.
            this.ResetPeriod();
        }
		#endregion //Reset
			#region GetSeriesValue
		/// <summary>
        /// Computes the value at the specified location in the chart
        /// </summary>
        /// <param name="world">
        /// Reference to a <see cref="Point"/> in space representing the location at which to obtain a value.
        /// </param>
        /// <param name="useInterpolation">
        /// <p class="body">
        /// <b>GetSeriesValue</b> is a 'helper' method for tool-tip applications. 
        /// For instance, it is quite common to show a tooltip in the chart area showing the Price value at a specific location in the crosshair tool. 
        /// GetSeriesValue can be used here as a way to compute the value at the location the user pointed to using the mouse in the chart. 
        /// A Boolean flag, UseInterpolation, is also provided. 
        /// If set to False then any calculated value will be accompanied by the information about the closest data point to the user provided location. 
        /// By passing in a True Boolean value, GetSeriesValue will interpolate between the two closest data items to determine the Y value for the X location user chose. 
        /// Please note that when using such interpolation developers will need to ensure that the location in the chart is the exact same location as the location of one of the data points, otherwise the series value will not be drawn. 
        /// For example, if there is a data point in a financial chart with X value equal to the value of '0', 
        /// and the user or code calls GetSeriesValue with a point whose X value is 0.5, in such a case no value will be returned (hit testing will fail). 
        /// If both points were the same then interpolation would occur and a value would be returned.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> Using this technique can be quite useful in situations where continuous interpolation of the underlying data is desired, e.g. time based scenarios.
        /// </p>
        /// </param>
        /// <param name="skipUnknowns">
        /// <p class="body">
        /// <b>GetSeriesValue</b> is a 'helper' method for tool-tip applications. 
        /// For instance, it is quite common to show a tooltip in the chart area showing the Price value at a specific location in the crosshair tool. 
        /// GetSeriesValue can be used here as a way to compute the value at the location the user pointed to using the mouse in the chart. 
        /// A Boolean flag, SkipUnknowns, is also provided. 
        /// If set to False then any calculated value will be accompanied by the information about the closest data point to the user provided location. 
        /// </p>
        /// <p class="note">
        /// By passing a True value to this parameter, the process of computation will consider all of the data present in the chart and will skip points with unknown values. 
        /// Skipped Unknowns parameter can be used in conjunction with the UseInterpolation parameter in cases when exact known Y value is desired vs. the interpolated one. 
        /// This can be quite handy if for example the series are plotted over missing values (<see cref="PriceSeries.UnknownValuePlotting"/> property is set to a value of 'Connect to the Next Known Value'). 
        /// In such a case developers would want to get the exact value where the line passes (indicating a known value) if a mouse pointer is touching the plot area, rather than an interpolated value.
        /// For example, if there is a data point in a chart with X value equal to the value of '0.25', it is understood that the chart is the size of 100% x 100%, 
        /// and the user or code calls GetSeriesValue with a point whose X value is 0.25 and UseInterpolation is set to False, the returned value would be that of the data point. 
        /// By passing a True Boolean value in the UseInterpolation parameter, the value returned will be of the second data point's value. The second datapoint will also serve as the basis for the coordinates of point object. 
        /// </p>
        /// </param>
        /// <returns>
        /// The plot space value of the series value contained in this series at the specified coordinates (world argument). 
        /// If the object passed in the world argument is empty (<see cref="Point.Empty"/> member) or if the world point cannot be associated with a known value, the value returned will be equal to the value of <see cref="Double.NaN"/>.
        /// </returns>
        public double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // The System.Drawing point is converted to the portable point type the implementation
            // takes. The value that comes back is returned unchanged, so a NaN from the
            // implementation reaches the caller as NaN.
            return this._PriceChannelOverlayImplementation.GetSeriesValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
        }
		#endregion //GetSeriesValue
			#region GetNextOrExactIndex
		/// <summary>
        /// Retrieves the index to the data item that is either an exact match or the next data item in the series to the point specified.
        /// </summary>
        /// <param name="world">
        /// Reference to a <b>Point</b> representing the location at which to obtain the exact index or the index to the next data item.
        /// For example, if the location pointed to is between two data items in the series, the value returned will represent the index to the data item ahead of it. 
        /// This is particularly useful for scenarios where multiple series are hooked up to a single crosshair tool, especially in regards to precise data location tooltip scenarios. 
        /// In such a case developers can use this method to get the exact or the next data item in the chart. That is, where the chart with two series is queried about the location that falls in between the values of two data items of which one is from the first series, and another one is from the 2nd series, the method would return (assuming both underlying collections have the same 'length') the same index for both series for the data item following the X location of the Crosshair. 
        /// </param>
        /// <param name="skipUnknowns">
        /// Boolean flag which controls whether unknown values are skipped by the hit-testing algorithm.
        /// </param>
        public int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            // The same point conversion as GetSeriesValue. The index is passed back without
            // adjustment, so callers must handle any value outside the item range themselves.
            return this._PriceChannelOverlayImplementation.GetNextOrExactIndex((Infragistics.Portable.Point)world, skipUnknowns);
        }
		#endregion //GetNextOrExactIndex
			#region GetPreviousOrExactIndex
		/// <summary>
        /// Retrieves the index to the data item that is either an exact match or the previous data item in the series to the point specified.
        /// </summary>
        /// <param name="world">
        /// Reference to a point whose X value represents the index inside data collection. For example, if the value of the world parameter is equal to 1.5, then it means that the X value is part of the range that represents a data item at index 1. Another example is where the X value is equal to 0.5 in which case the method would return a value of -1. Negative values imply that the X value is outside of the totals of the data collection and in such a case <see cref="GetSeriesValue"/> will return NaN.
        /// </param>
        /// <param name="skipUnknowns">
        /// Boolean flag which controls whether unknown values are skipped by the hit-testing algorithm.
        /// </param>
        public int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            // The index is passed back as is. Per the remarks above, a negative result means the
            // point falls before the data, so check for it before using the result as a list
            // index.
            return this._PriceChannelOverlayImplementation.GetPreviousOrExactIndex((Infragistics.Portable.Point)world, skipUnknowns);
        }
		#endregion //GetPreviousOrExactIndex

		#endregion // Public Methods


		#endregion // Methods

		#region Properties

		#region Public Properties

		#region Period

		/// <summary>
        /// Gets or sets the period.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property indicates how many periods of data will be used to compute the value of the overlay. 
        /// In the case of the <see cref="SimpleMovingAverageOverlay"/>, the period has additional meaning with regards to the presentation of the overlay. 
        /// If the period is equal to '5', then the <see cref="SimpleMovingAverageOverlay"/> will display the 5 Day Moving average of the Push value, etc. 
        /// In the case of Bollinger Bands, the period will determine how many data points are considered when calculating standard deviation. 
        /// </para>
        /// </remarks>
		[LocalizedDescription("PriceChannelOverlay_Period_Property")]
		[LocalizedCategory("LC_Behavior")]
		public int Period
		{
			get
			{
				// The value is read from the implementation on every call, so a value set directly
				// on the implementation is also seen here.
				return this._PriceChannelOverlayImplementation.Period;
			}
			set
			{
				// The value is forwarded without a range check. A zero or negative period reaches
				// the implementation exactly as given.
				this._PriceChannelOverlayImplementation.Period = value;
			}
		}

		/// <summary>
		/// Returns a boolean that indicates if the Period State has been modified.
		/// </summary>
		protected bool ShouldSerializePeriod()
		{
			// The designer finds this method and ResetPeriod by name and uses them to decide
			// whether to persist Period. The 14 here must equal the value ResetPeriod writes, or a
			// freshly reset overlay would still be treated as modified.
			return Period != 14;
		}

		/// <summary>
		/// Resets the Period property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			// The value goes through the Period setter, so the implementation receives 14 as
			// though a caller had set it.
			Period = 14;
		}
        #endregion //Period
        #endregion //Public Properties
        #endregion // Properties
	}
}
