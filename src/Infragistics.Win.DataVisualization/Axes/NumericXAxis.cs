using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the numeric horizontal axis for a Straight Axes.
	/// </summary>
    public class NumericXAxis : StraightNumericAxisBase
	{
		#region Members

        /// <summary>
        /// Reference to the implementation object. 
        /// Useful for accessing non-public members while not exposing them in the public interface.
        /// </summary>
		private Infragistics.Controls.Charts.NumericXAxis _NumericXAxisImplementation;
		internal Infragistics.Controls.Charts.NumericXAxis Implementation { get { return _NumericXAxisImplementation; } }
		
		#endregion //Members	
    
		#region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericXAxis"/> class.
        /// </summary>
        public NumericXAxis() : 
            this(new Infragistics.Controls.Charts.NumericXAxis()) { }


        internal NumericXAxis(Infragistics.Controls.Charts.NumericXAxis NumericXAxisImpl) : base(NumericXAxisImpl) 
        {
			_NumericXAxisImplementation = NumericXAxisImpl;
		}

		#endregion //Constructor
		
		#region Static Methods

		
		#endregion //Static Methods
		
		#region Methods
		
		#region Reset

        /// <summary>
        /// Returns the properties of the axis to their default values.
        /// </summary>
        public void Reset()
        {
		}
		#endregion //Reset


		#endregion //Methods

		#region Properties

		#region Override Properties




		#endregion //Override Properties
	
		#region Base Class Overrides


        #region GetScaledValue

        /// <summary>
        /// Returns the scaled x-position of the unscaledValue using the given scaler parameters.
        /// </summary>
		/// <param name="unscaledValue">The value to get the scaled x-position for.</param>
        /// <param name="p">The scaler parameters to use.</param>
        /// <returns>The scaled x-position of the given value.</returns>
        public double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			return this.Implementation.GetScaledValue(unscaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
		}
		#endregion //GetScaledValue


        #region GetUnscaledValue

        /// <summary>
        /// Returns the unscaled x-value of the scaledValue using the given scaler parameters.
        /// </summary>
        /// <param name="scaledValue">The scaled x position value to get the unscaled value for.</param>
        /// <param name="p">The scaler parameters to use.</param>
        /// <returns>The unscaled x-value corresponding to the given position.</returns>
        /// <remarks>
        /// This is typically used for converting position values back to stylus data values when editing, binding input source or hit-testing.
        /// </remarks>
        public double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return this.Implementation.GetUnscaledValue(scaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }
        #endregion //GetUnscaledValue


		#endregion //Base Class Overrides

		#endregion //Properties

		#region Interfaces

		#endregion
    }
}
