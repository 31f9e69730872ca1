using Infragistics;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a plot series where data will be displayed along continuous curve segments.
    /// </summary>
    public class PolarSplineAreaSeries : PolarLineSeriesBase
	{
		#region Members

		/// <summary>
		/// The series keeps no Stiffness value of its own. Reads and writes go to this object,
		/// which is the same instance handed to PolarLineSeriesBase.
		/// </summary>
		internal Controls.Charts.PolarSplineAreaSeries _PolarSplineAreaSeriesImplementation;
		internal Controls.Charts.PolarSplineAreaSeries Implementation
		{
			get
			{

				return this._PolarSplineAreaSeriesImplementation;
			}
		}

		#endregion //Members
		

		#region Constructor
		/// <summary>
        /// Creates a new instance of the PolarSplineAreaSeries class.
        /// </summary>
        public PolarSplineAreaSeries()
            : this(new Controls.Charts.PolarSplineAreaSeries())
		{
		}

		/// <summary>
		/// Both constructors end here. The base receives the instance first, so inherited members
		/// and Stiffness act on one implementation.
		/// </summary>
		internal PolarSplineAreaSeries(Controls.Charts.PolarSplineAreaSeries PolarSplineAreaSeriesImpl) : base(PolarSplineAreaSeriesImpl)
		{
			this._PolarSplineAreaSeriesImplementation = PolarSplineAreaSeriesImpl;
		}


		#endregion //Constructor

		#region Methods

		#region Public Methods

		#region Reset
		/// <summary>
        /// Resets all properties of the PolarSplineAreaSeries class to their default values.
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
        /// This property specifies the smoothness of the curve. Higher Stiffness values result in a smoother curve segments. 
        /// Interactive chart developers may use this property to increase or decrease the appearance of smoothness.
        /// </para>
        /// </remarks>
		[LocalizedDescription("PolarSplineAreaSeries_Stiffness_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double Stiffness
		{
			get
			{
				return this._PolarSplineAreaSeriesImplementation.Stiffness;
			}
			set
			{
				// The value is forwarded unchecked; any limits on it are up to the implementation.
				this._PolarSplineAreaSeriesImplementation.Stiffness = value;
			}
		}

		/// <summary>
		/// Returns a boolean that indicates if the Stiffness State has been modified.
		/// </summary>
		protected bool ShouldSerializeStiffness()
		{
			// 0.5 is exactly representable as a double, so the inequality test is exact after
			// ResetStiffness. This value must stay equal to the one ResetStiffness writes, because
			// the designer pairs the two methods by name.
			return Stiffness != 0.5;
		}

		/// <summary>
		/// Resets the Stiffness property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStiffness()
		{
			// The value goes through the Stiffness setter, so the implementation receives 0.5
			// exactly as if a caller had set it.
			Stiffness = 0.5;
		}
        #endregion //Stiffness
        #endregion //Public Properties
        #endregion // Properties
	}
}
