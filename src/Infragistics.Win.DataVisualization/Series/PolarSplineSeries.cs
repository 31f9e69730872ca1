using Infragistics;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a plot series where data will be displayed along continuous curve segments.
    /// </summary>
    public class PolarSplineSeries : PolarLineSeriesBase
	{
		#region Members

		/// <summary>
		/// The series keeps no Stiffness value of its own. Reads and writes go to this object,
		/// which is the same instance handed to PolarLineSeriesBase.
		/// </summary>
		internal Controls.Charts.PolarSplineSeries _PolarSplineSeriesImplementation;
		internal Controls.Charts.PolarSplineSeries Implementation
		{
			get
			{

				return this._PolarSplineSeriesImplementation;
			}
		}

		#endregion //Members
		

		#region Constructor
        /// <summary>
        /// Creates a new instance of the PolarSplineSeries class.
        /// </summary>
        public PolarSplineSeries()
            : this(new Controls.Charts.PolarSplineSeries())
		{
		}

        /// <summary>
        /// Both constructors end here. The base receives the instance first, so inherited members
        /// and Stiffness act on one implementation.
        /// </summary>
        internal PolarSplineSeries(Controls.Charts.PolarSplineSeries PolarSplineSeriesImpl)
            : base(PolarSplineSeriesImpl)
		{
			this._PolarSplineSeriesImplementation = PolarSplineSeriesImpl;
		}


		#endregion //Constructor

		#region Methods

		#region Public Methods

		#region Reset
		/// <summary>
        /// Resets all properties of the PolarSplineSeries class to their default values.
        /// </summary>
        public void Reset()
        {
            // Only Stiffness is declared in this class, so Reset restores only Stiffness.
            // Inherited properties keep their values.
            this.ResetStiffness();
        }
		#endregion //Reset

		#endregion // Public Methods


		#endregion // Methods

		#region Properties

		#region Public Properties

		#region Stiffness

		/// <summary>
        /// Gets or sets the stiffness of the curve that is displayed on the chart.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property is used to control the appearance of a spline series by changing the degree of smoothness of the curve: 1 is the maximum stiffness, 0.1 is a low stiffness and 0 is no curve at all (straight lines). 
        /// Interactive chart developers may use this property to increase or decrease the stiffness effects on the appearance of the chart.
        /// </para>
        /// </remarks>
		[LocalizedDescription("PolarSplineSeries_Stiffness_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double Stiffness
		{
			get
			{
				return this._PolarSplineSeriesImplementation.Stiffness;
			}
			set
			{
				// The value is forwarded unchecked, so values outside the 0 to 1 range described
				// above still reach the implementation.
				this._PolarSplineSeriesImplementation.Stiffness = value;
			}
		}

		/// <summary>
		/// Returns a boolean that indicates if the Stiffness State has been modified.
		/// </summary>
		protected bool ShouldSerializeStiffness()
		{
			// 0.5 is exactly representable as a double, so the inequality test is exact after
			// ResetStiffness. Keep this value equal to the one ResetStiffness writes, because the
			// designer pairs the two methods by name.
			return Stiffness != 0.5;
		}

		/// <summary>
		/// Resets the Stiffness property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStiffness()
		{
			// The value goes through the Stiffness setter, so the implementation receives 0.5 as
			// though a caller had set it.
			Stiffness = 0.5;
		}
        #endregion //Stiffness
        #endregion //Public Properties
        #endregion // Properties
	}
}
