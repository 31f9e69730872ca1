using System.Windows;
using Infragistics;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a plot series that connects a number of data points with straight line segments and at the same time also highlights each data item with a marker.
    /// </summary>
    public class ScatterLineSeries : ScatterBase
    {

        #region Members

        /// <summary>
        /// The series stores no UnknownValuePlotting value itself. It is read and written on this
        /// object, which is the same instance passed to ScatterBase.
        /// </summary>
        internal Controls.Charts.ScatterLineSeries _ScatterLineSeriesImplementation;
        internal Controls.Charts.ScatterLineSeries Implementation
        {
            get
            {

                return this._ScatterLineSeriesImplementation;
            }
        }

        #endregion //Members

        #region Constructor
        /// <summary>
        /// Creates a new instance of the ScatterLineSeries class.
        /// </summary>
        public ScatterLineSeries()
            : this(new Controls.Charts.ScatterLineSeries())
        {
        }
		
        /// <summary>
        /// Both constructors end here. The instance is given to the base before it is stored, so
        /// base members and the property declared here share one implementation.
        /// </summary>
        internal ScatterLineSeries(Controls.Charts.ScatterLineSeries ScatterLineSeriesImpl) : base(ScatterLineSeriesImpl)
        {
            this._ScatterLineSeriesImplementation = ScatterLineSeriesImpl;
        }


        #endregion //Constructor

        #region Methods

        #region Public Methods

        #region Reset
        /// <summary>
        /// Resets all properties of the ScatterLineSeries class to their default values.
        /// </summary>
        public void Reset()
        {
            // UnknownValuePlotting is the only property declared here. Reset leaves everything
            // inherited from ScatterBase as it is.
            this.ResetUnknownValuePlotting();
        }
        #endregion //Reset

        #endregion // Public Methods

        #endregion // Methods

        #region Properties

        #region Public Properties

        #region UnknownValuePlotting

        /// <summary>
        /// Gets or sets the method of how the series is plotted when a null or a NaN data value is encountered.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property determines how to display chart series with missing data values. 
        /// To specify the way data series will be connected over missing values, set the UnknownValuePlotting property to an UnknownValuePlotting enumeration value.
        /// </para>
        /// </remarks>
        /// <seealso cref="UnknownValuePlotting"/>
        [LocalizedDescription("ScatterLineSeries_UnknownValuePlotting_Property")]
        [LocalizedCategory("LC_Behavior")]
        public UnknownValuePlotting UnknownValuePlotting
        {
            get
            {
                // Read from the implementation on every call, so a value set on the implementation
                // directly is reported here too.
                return this._ScatterLineSeriesImplementation.UnknownValuePlotting;
            }
            set
            {
                this._ScatterLineSeriesImplementation.UnknownValuePlotting = value;
            }
        }

        /// <summary>
        /// Returns a boolean that indicates if the UnknownValuePlotting State has been modified.
        /// </summary>
        protected bool ShouldSerializeUnknownValuePlotting()
        {
            // The designer pairs this method with ResetUnknownValuePlotting by name. DontPlot here
            // must match the value the reset writes, or a reset series would still be persisted as
            // changed.
            return this.UnknownValuePlotting != UnknownValuePlotting.DontPlot;
        }

        /// <summary>
        /// Resets the UnknownValuePlotting property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUnknownValuePlotting()
        {
            // The value goes through the property setter, so the implementation receives DontPlot
            // the same way a caller's assignment would.
            this.UnknownValuePlotting = UnknownValuePlotting.DontPlot;
        }
        #endregion //UnknownValuePlotting
        #endregion //Public Properties
        #endregion // Properties
    }
}
