using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the numeric angle axis for a Radial Axes.
	/// </summary>
    public class NumericAngleAxis : NumericAxisBase
	{
		#region Members

        /// <summary>
        /// Reference to the implementation object. 
        /// Useful for accessing non-public members while not exposing them in the public interface.
        /// </summary>
		private Infragistics.Controls.Charts.NumericAngleAxis _NumericAngleAxisImplementation;
        
        internal Infragistics.Controls.Charts.NumericAngleAxis Implementation { 
            get { return _NumericAngleAxisImplementation; } 
        }
		#endregion //Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericAngleAxis"/> class.
        /// </summary>
        public NumericAngleAxis() : 
            this(new Infragistics.Controls.Charts.NumericAngleAxis()) { }

        internal NumericAngleAxis(Infragistics.Controls.Charts.NumericAngleAxis NumericAngleAxisImpl)
            : base(NumericAngleAxisImpl)
        {
			_NumericAngleAxisImplementation = NumericAngleAxisImpl;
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
			this.ResetStartAngleOffset();
		}
		#endregion //Reset


		#endregion //Methods

		#region Properties

        #region Public Properties

		
        /// <summary>
        /// Gets a value indicating whether this axis is an angular axis.
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAngular
        {
            get { return this._NumericAngleAxisImplementation.IsAngular; }
        }


        /// <summary>
        /// Gets or sets the angle in degrees of where the plot area starts.
        /// </summary>
		[LocalizedDescription("NumericAngleAxis_StartAngleOffset_Property")]
		[LocalizedCategory("LC_Behavior")]
        public double StartAngleOffset
			{
            get
			{ 
                return _NumericAngleAxisImplementation.StartAngleOffset;

            }
            set
			{ 
                _NumericAngleAxisImplementation.StartAngleOffset = value;

            }
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the StartAngleOffset should be serialized.
		/// </summary>
		protected bool ShouldSerializeStartAngleOffset()
		{
			// Default value is "0," use the non-serialized value for comparison.
			return !(this.StartAngleOffset == 0);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the StartAngleOffset property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetStartAngleOffset()
		{
			this.StartAngleOffset = 0;
		}
		#endregion // Reset Method

		#endregion //Public Properties
	
		#region Override Properties




		#endregion //Override Properties
	
		#region Base Class Overrides


        #region GetScaledValue

        /// <summary>
        /// Returns the scaled value of the unscaledValue using the given scaler parameters.
        /// </summary>
        /// <param name="unscaledValue">The value to scale.</param>
        /// <param name="p">The scaler parameters to use.</param>
        /// <returns>The scaled value.</returns>
        public double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.Implementation.GetScaledValue(unscaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }
        #endregion //GetScaledValue


        #region GetScaledAngle

        /// <summary>
        /// Returns the angle value by scaling the unscaledValue with current ScalerParams and converting into angle.
        /// </summary>
        /// <remarks>Uses current ScalerParams for the axis by default.</remarks>
		/// <param name="unscaledValue">The value to get the angle value for. This value must be Index, Numeric, Shapefile, or TimeCategory.WeekDay .</param>
        /// <returns>The angle value corresponding to the given value.</returns>
        public double GetScaledAngle(double unscaledValue)
		{
			return this.Implementation.GetScaledAngle(unscaledValue);
		}
		#endregion //GetScaledAngle


        #region GetUnscaledAngle

        /// <summary>
        /// Returns the unscaled value corresponding the given angle value using the default ScalerParams.
        /// </summary>
        /// <param name="scaledValue">The angle value to return the unscaled value for.</param>
        /// <returns>The value corresponding to the given angle value.</returns>
        /// <remarks>
        /// This is typically used for converting position values back to stylus data values when editing, binding input source or hit-testing.
        /// </remarks>
        public double GetUnscaledAngle(double scaledValue)
        {
            return this.Implementation.GetUnscaledAngle(scaledValue);
        }
        #endregion //GetUnscaledAngle


		#endregion //Base Class Overrides

		#endregion //Properties

		#region Interfaces

		#endregion
    }
}
