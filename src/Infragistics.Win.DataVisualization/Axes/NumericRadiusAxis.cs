using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the numeric axis for a Radial Axes.
	/// </summary>
    public class NumericRadiusAxis : NumericAxisBase
	{
		#region Members

        /// <summary>
        /// Reference to the implementation object. 
        /// Useful for accessing non-public members while not exposing them in the public interface.
        /// </summary>
		private Infragistics.Controls.Charts.NumericRadiusAxis _NumericRadiusAxisImplementation;
		internal Infragistics.Controls.Charts.NumericRadiusAxis Implementation { get { return _NumericRadiusAxisImplementation; } }
		
		#endregion //Members	
    
		#region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericRadiusAxis"/> class.
        /// </summary>
        public NumericRadiusAxis() : 
            this(new Infragistics.Controls.Charts.NumericRadiusAxis()) { }


        internal NumericRadiusAxis(Infragistics.Controls.Charts.NumericRadiusAxis NumericRadiusAxisImpl) : base(NumericRadiusAxisImpl) 
        {
			_NumericRadiusAxisImplementation = NumericRadiusAxisImpl;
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
			this.ResetRadiusExtentScale();
			this.ResetInnerRadiusExtentScale();
		}
		#endregion //Reset


		#endregion //Methods

		#region Properties

        #region Public Properties

		
        /// <summary>
        /// Gets a value indicating whether this axis is a radial axis.
        /// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public bool IsRadial
        {
            get { return this._NumericRadiusAxisImplementation.IsRadial; }
        }


        /// <summary>
        /// Gets or sets the radius of the axis expressed as a scalar percentage
        /// between 0 and 1 for the total radial area for the axis.
        /// </summary>
		[LocalizedDescription("NumericRadiusAxis_RadiusExtentScale_Property")]
		[LocalizedCategory("LC_Behavior")]
        public double RadiusExtentScale
			{
            get
			{ 
                return _NumericRadiusAxisImplementation.RadiusExtentScale;

            }
            set
			{ 
                _NumericRadiusAxisImplementation.RadiusExtentScale = value;

            }
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the RadiusExtentScale should be serialized.
		/// </summary>
		protected bool ShouldSerializeRadiusExtentScale()
		{
			// Default value is ".75," use the non-serialized value for comparison.
			return !(this.RadiusExtentScale == .75);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the RadiusExtentScale property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetRadiusExtentScale()
		{
			this.RadiusExtentScale = .75;
		}
		#endregion // Reset Method

		
        /// <summary>
        /// Gets or sets the radius of the axis expressed as a scalar percentage
        /// between 0 and 1 for the inner radius of the radial area for the axis.
        /// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("NumericRadiusAxis_InnerRadiusExtentScale_Property")]
        public double InnerRadiusExtentScale
			{
            get
			{ 
                return _NumericRadiusAxisImplementation.InnerRadiusExtentScale;

            }
            set
			{ 
                _NumericRadiusAxisImplementation.InnerRadiusExtentScale = value;

            }
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the InnerRadiusExtentScale should be serialized.
		/// </summary>
		protected bool ShouldSerializeInnerRadiusExtentScale()
		{
			return !(this.InnerRadiusExtentScale == 0);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the InnerRadiusExtentScale property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetInnerRadiusExtentScale()
		{
			this.InnerRadiusExtentScale = 0;
		}
		#endregion // Reset Method

		#endregion //Public Properties
	
		#region Override Properties




		#endregion //Override Properties
	
		#region Base Class Overrides


        #region GetScaledValue

        /// <summary>
        /// Returns the actual scaled, positive x-value of the unscaledValue.
        /// </summary>
        /// <remarks>Uses current ScalerParams for the axis by default.</remarks>
		/// <param name="unscaledValue">The value to get the scaled value of. This value must be of the Index, Numeric, Shapefile,TimeCategory type.</param>
        /// <returns>The actual scaled, positive x-position of the given value.</returns>
        public double GetScaledValue(double unscaledValue)
		{
			return this.Implementation.GetScaledValue(unscaledValue);
		}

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


        #region GetUnscaledValue

        /// <summary>
        /// Returns the unscaled value of the scaledValue using the given scaler parameters.
        /// </summary>
        /// <param name="scaledValue">The scaled value to unscale.</param>
        /// <param name="p">The scaler parameters to use.</param>
        /// <returns>The unscaled value.</returns>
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
