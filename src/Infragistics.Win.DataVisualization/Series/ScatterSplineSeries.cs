using System.Windows;
using Infragistics;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a plot series where data will be displayed along continuous curve segments.
    /// </summary>
    public class ScatterSplineSeries : ScatterBase
    {
        #region Members

        /// <summary>
        /// The series keeps no Stiffness value of its own. Reads and writes go to this object,
        /// which is the same instance handed to ScatterBase.
        /// </summary>
        internal Controls.Charts.ScatterSplineSeries _ScatterSplineSeriesImplementation;
        internal Controls.Charts.ScatterSplineSeries Implementation
        {
            get
            {

                return this._ScatterSplineSeriesImplementation;
            }
        }

        #endregion //Members
        

        #region Constructor
        /// <summary>
        /// Creates a new instance of the ScatterSplineSeries class.
        /// </summary>
        public ScatterSplineSeries()
            : this(new Controls.Charts.ScatterSplineSeries())
        {
        }

        /// <summary>
        /// Both constructors end here. The base receives the instance first, so inherited members
        /// and Stiffness act on one implementation.
        /// </summary>
        internal ScatterSplineSeries(Controls.Charts.ScatterSplineSeries ScatterSplineSeriesImpl) : base(ScatterSplineSeriesImpl)
        {
            this._ScatterSplineSeriesImplementation = ScatterSplineSeriesImpl;
        }


        #endregion //Constructor

        #region Methods

        #region Public Methods

        #region Reset
        /// <summary>
        /// Resets all properties of the ScatterSplineSeries class to their default values.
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
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("ScatterSplineSeries_Stiffness_Property")]
		public double Stiffness
		{
			get
			{
				return this._ScatterSplineSeriesImplementation.Stiffness;
			}
			set
			{
				// The value is forwarded unchecked; any limits on it are applied, if at all, by
				// the implementation.
				this._ScatterSplineSeriesImplementation.Stiffness = value;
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
			// The value goes through the Stiffness setter, so the implementation receives 0.5
			// exactly as if a caller had set it.
			Stiffness = 0.5;
		}
        #endregion //Stiffness
        #endregion //Public Properties
        #endregion // Properties
    }
}
