using Infragistics;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a plot series where data will be displayed along continuous straight line segments in polar form.
    /// </summary>
    public class PolarLineSeries : PolarLineSeriesBase
    {

        #region Members

        /// <summary>
        /// The series stores no UnknownValuePlotting value itself. It is read and written on this
        /// object, which is the same instance passed to PolarLineSeriesBase.
        /// </summary>
        internal Controls.Charts.PolarLineSeries _PolarLineSeriesImplementation;
        internal Controls.Charts.PolarLineSeries Implementation
        {
            get
            {

                return this._PolarLineSeriesImplementation;
            }
        }
        #endregion //Members

        #region Constructor
        /// <summary>
        /// Creates a new instance of the PolarLineSeries class.
        /// </summary>
        public PolarLineSeries()
            : this(new Controls.Charts.PolarLineSeries())
        {
        }
		
        /// <summary>
        /// Both constructors end here. The instance is given to the base before it is stored, so
        /// base members and the property declared here share one implementation.
        /// </summary>
        internal PolarLineSeries(Controls.Charts.PolarLineSeries PolarLineSeriesImpl) : base(PolarLineSeriesImpl)
        {
            this._PolarLineSeriesImplementation = PolarLineSeriesImpl;
        }


        #endregion //Constructor

        #region Methods

        #region Public Methods

        #region Reset
        /// <summary>
        /// Resets all properties of the PolarLineSeries class to their default values.
        /// </summary>
        public void Reset()
        {
            // UnknownValuePlotting is the only property declared in this class. Reset leaves
            // everything inherited from PolarLineSeriesBase untouched.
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
        [LocalizedDescription("PolarLineSeries_UnknownValuePlotting_Property")]
        [LocalizedCategory("LC_Behavior")]
        public UnknownValuePlotting UnknownValuePlotting
        {
            get
            {
                // Read from the implementation on every call, so a value set on the implementation
                // directly is reported here too.
                return this._PolarLineSeriesImplementation.UnknownValuePlotting;
            }
            set
            {
                this._PolarLineSeriesImplementation.UnknownValuePlotting = value;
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
