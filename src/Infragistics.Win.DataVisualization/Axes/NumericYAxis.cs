using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the numeric vertical axis for a Straight Axes.
	/// </summary>
    public class NumericYAxis : StraightNumericAxisBase
	{
		#region Members

        /// <summary>
        /// Reference to the implementation object. 
        /// Useful for accessing non-public members while not exposing them in the public interface.
        /// </summary>
		private Infragistics.Controls.Charts.NumericYAxis _NumericYAxisImplementation;
		internal Infragistics.Controls.Charts.NumericYAxis Implementation { get { return _NumericYAxisImplementation; } }
		
		#endregion //Members	
    
		#region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericYAxis"/> class.
        /// </summary>
        public NumericYAxis() : 
            this(new Infragistics.Controls.Charts.NumericYAxis()) { }


        internal NumericYAxis(Infragistics.Controls.Charts.NumericYAxis NumericYAxisImpl) : base(NumericYAxisImpl) 
        {
			_NumericYAxisImplementation = NumericYAxisImpl;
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

        #region Public Properties

		
        /// <summary>
        /// Gets a value indicating whether this axis is a vertical axis.
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVertical
        {
            get { return this._NumericYAxisImplementation.IsVertical; }
        }
		#endregion //Public Properties
	
		#region Override Properties




		#endregion //Override Properties
	
		#region Base Class Overrides


        #region GetScaledValue

        /// <summary>
        /// Returns the scaled y-position of the unscaledValue using the given scaler parameters.
        /// </summary>
		/// <param name="unscaledValue">The value to get the scaled position for.</param>
        /// <param name="p">The scaler parameters to use.</param>
        /// <returns>The scaled y-position of the given value.</returns>
        public double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			return this.Implementation.GetScaledValue(unscaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
		}
		#endregion //GetScaledValue


        #region GetUnscaledValue

        /// <summary>
        /// Returns the unscaled y-value of the scaledValue using the given scaler parameters.
        /// </summary>
        /// <param name="scaledValue">The scaled y position value to get the unscaled value for.</param>
        /// <param name="p">The scaler parameters to use.</param>
        /// <returns>The unscaled y-value corresponding to the given position.</returns>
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
