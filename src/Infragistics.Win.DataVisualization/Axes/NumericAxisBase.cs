using System.ComponentModel;
using System.Linq;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Describes the common behavior for all numeric axis objects.
	/// </summary>
	public class NumericAxisBase : Axis
	{
		#region Members

        /// <summary>
        /// Reference to the implementation object. 
        /// Useful for accessing non-public members while not exposing them in the public interface.
        /// </summary>
		private Infragistics.Controls.Charts.NumericAxisBase _NumericAxisBaseImplementation;
		internal Infragistics.Controls.Charts.NumericAxisBase Implementation { get { return _NumericAxisBaseImplementation; } }
		
		#endregion //Members	
    
		#region Constructor

        internal NumericAxisBase(Infragistics.Controls.Charts.NumericAxisBase NumericAxisBaseImpl) : base(NumericAxisBaseImpl) 
        {
			_NumericAxisBaseImplementation = NumericAxisBaseImpl;
		}

		#endregion //Constructor
		
		#region Static Methods

		
		#endregion //Static Methods		
		
		#region Events


        #endregion //Events

		#region Methods

        /// <summary>
        /// Returns the properties of the axis to their default values.
        /// </summary>
        public void Reset()
        {
			this.ResetMinimumValue();
			this.ResetMaximumValue();
			this.ResetInterval();
			this.ResetMinorInterval();
			this.ResetReferenceValue();
			this.ResetIsLogarithmic();
			this.ResetLogarithmBase();
		}

        /// <summary>
        /// Returns the unscaled value corresponding to the given value.
        /// </summary>
        /// <param name="unscaledValue">The value to unscale.</param>
        /// <returns>The unscaled value.</returns>
        public double UnscaleValue(double unscaledValue)
        {
            return this._NumericAxisBaseImplementation.UnscaleValue(unscaledValue);
        }

		#endregion //Methods

		#region Properties

        #region Public Properties

		
        /// <summary>
        /// Gets a value indicating whether this axis is numeric. 
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsNumeric
        {
            get { return this._NumericAxisBaseImplementation.IsNumeric; }
        }


        /// <summary>
        /// Gets or sets the minimum scaling value to be used for data items on the axis. 
        /// </summary>
		[LocalizedDescription("NumericAxisBase_MinimumValue_Property")]
		[DefaultValue( double.NaN)]
		[LocalizedCategory("LC_Behavior")]
        public double MinimumValue
			{
            get
			{ 
                return _NumericAxisBaseImplementation.MinimumValue;

            }
            set
			{ 
                _NumericAxisBaseImplementation.MinimumValue = value;

            }
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the MinimumValue should be serialized.
		/// </summary>
		protected bool ShouldSerializeMinimumValue()
		{
			// Default value is "double.NaN," use the non-serialized value for comparison.
			return !double.IsNaN(this.MinimumValue);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the MinimumValue property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMinimumValue()
		{
			this.MinimumValue = double.NaN;
		}
		#endregion // Reset Method


        /// <summary>
        /// Gets the value of the actual minimum scaling value on the axis. 
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualMinimumValue
        {
            get { return this._NumericAxisBaseImplementation.ActualMinimumValue; }
        }


        /// <summary>
        /// Gets the actual minimum axis value after applying any user minimum or axis margins.
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualVisibleMinimumValue
        {
            get { return this._NumericAxisBaseImplementation.ActualVisibleMinimumValue; }
        }


        /// <summary>
        /// Gets or sets the maximum scaling value to be used for data items on the axis. 
        /// </summary>
		[DefaultValue( double.NaN)]
		[LocalizedDescription("NumericAxisBase_MaximumValue_Property")]
		[LocalizedCategory("LC_Behavior")]
        public double MaximumValue
        {
            get
            { 
                return _NumericAxisBaseImplementation.MaximumValue;

            }
            set
            { 
                _NumericAxisBaseImplementation.MaximumValue = value;

            }
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the MaximumValue should be serialized.
		/// </summary>
		protected bool ShouldSerializeMaximumValue()
		{
			// Default value is "double.NaN," use the non-serialized value for comparison.
			return !double.IsNaN(this.MaximumValue);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the MaximumValue property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMaximumValue()
		{
			this.MaximumValue = double.NaN;
		}
		#endregion // Reset Method


        /// <summary>
        /// Gets the actual value of the maximum axis scaling value. 
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualMaximumValue
        {
            get { return this._NumericAxisBaseImplementation.ActualMaximumValue; }
        }


        /// <summary>
        /// Gets the actual maximum axis value after applying any user maximum or axis margins.
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualVisibleMaximumValue
        {
            get { return this._NumericAxisBaseImplementation.ActualVisibleMaximumValue; }
        }


        /// <summary>
        /// Gets or sets the current scaling interval between items on the axis.
        /// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("NumericAxisBase_Interval_Property")]
		[DefaultValue( double.NaN)]
        public double Interval
        {
            get
            { 
                return _NumericAxisBaseImplementation.Interval;

            }
            set
            { 
                _NumericAxisBaseImplementation.Interval = value;

            }
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the Interval should be serialized.
		/// </summary>
		protected bool ShouldSerializeInterval()
		{
			// Default value is "double.NaN," use the non-serialized value for comparison.
			return !double.IsNaN(this.Interval);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the Interval property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetInterval()
		{
			this.Interval = double.NaN;
		}
		#endregion // Reset Method


        /// <summary>
        /// Gets the actual scaling interval between items on the axis.
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualInterval
        {
            get { return this._NumericAxisBaseImplementation.ActualInterval; }
        }


        /// <summary>
        /// Gets or sets the current scaling interval between minor tick marks.
        /// </summary>
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue( double.NaN)]
		[LocalizedDescription("NumericAxisBase_MinorInterval_Property")]
        public double MinorInterval
			{
            get
			{ 
                return _NumericAxisBaseImplementation.MinorInterval;

            }
            set
			{ 
                _NumericAxisBaseImplementation.MinorInterval = value;

            }
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the MinorInterval should be serialized.
		/// </summary>
		protected bool ShouldSerializeMinorInterval()
		{
			// Default value is "double.NaN," use the non-serialized value for comparison.
			return !double.IsNaN(this.MinorInterval);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the MinorInterval property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetMinorInterval()
		{
			this.MinorInterval = double.NaN;
		}
		#endregion // Reset Method


        /// <summary>
        /// Gets the actual scaling interval between the minor tick marks.
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualMinorInterval
        {
            get { return this._NumericAxisBaseImplementation.ActualMinorInterval; }
        }


        /// <summary>
        /// Gets or sets the default value to be used as a fallback when a specified magnitude scaling value is 0.
        /// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("NumericAxisBase_ReferenceValue_Property")]
        public double ReferenceValue
			{
            get
			{ 
                return _NumericAxisBaseImplementation.ReferenceValue;

            }
            set
			{ 
                _NumericAxisBaseImplementation.ReferenceValue = value;

            }
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the ReferenceValue should be serialized.
		/// </summary>
		protected bool ShouldSerializeReferenceValue()
		{
			return !(this.ReferenceValue == 0);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the ReferenceValue property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetReferenceValue()
		{
			this.ReferenceValue = 0;
		}
		#endregion // Reset Method

		
        /// <summary>
        /// Gets or sets whether the scaler scales to a logarithmic or linear scale.
        /// The default is false indicating the scaler is linear.
        /// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("NumericAxisBase_IsLogarithmic_Property")]
		
        public bool IsLogarithmic
			{
            get
			{ 
                return _NumericAxisBaseImplementation.IsLogarithmic;

            }
            set
			{ 
                _NumericAxisBaseImplementation.IsLogarithmic = value;

            }
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the IsLogarithmic should be serialized.
		/// </summary>
		protected bool ShouldSerializeIsLogarithmic()
		{
			return this.IsLogarithmic;
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the IsLogarithmic property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetIsLogarithmic()
		{
			this.IsLogarithmic = false;
		}
		#endregion // Reset Method


        /// <summary>
        /// Gets whether the axis currently scales logarithmically.
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ActualIsLogarithmic
        {
            get { return this._NumericAxisBaseImplementation.ActualIsLogarithmic; }
        }


        /// <summary>
        /// Gets or sets the logarithm base to use when scaling logarithmically.
        /// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("NumericAxisBase_LogarithmBase_Property")]
		
        public int LogarithmBase
			{
            get
			{ 
                return _NumericAxisBaseImplementation.LogarithmBase;

            }
            set
			{ 
                _NumericAxisBaseImplementation.LogarithmBase = value;

            }
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the LogarithmBase should be serialized.
		/// </summary>
		protected bool ShouldSerializeLogarithmBase()
		{
			// Default value is "10", use the non-serialized value for comparison.
			return !(this.LogarithmBase == 10);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the LogarithmBase property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetLogarithmBase()
		{
			this.LogarithmBase = 10;
		}
		#endregion // Reset Method


        /// <summary>
        /// Gets whether this NumericAxisBase computes its minimum from user values.
        /// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public bool HasUserMinimum
        {
            get { return this._NumericAxisBaseImplementation.HasUserMinimum; }
        }


        /// <summary>
        /// Gets whether this NumericAxisBase computes its maximum from user values.
        /// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HasUserMaximum
        {
            get { return this._NumericAxisBaseImplementation.HasUserMaximum; }
        }
		#endregion //Public Properties
	
		#region Override Properties




		#endregion //Override Properties
	
		#region Base Class Overrides

		#endregion //Base Class Overrides

		#endregion //Properties

		#region Interfaces

		#endregion
    }
}
