using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
    /// Represents a force index indicator technical indicator.
    /// </summary>
	public class ForceIndexIndicator : StrategyBasedIndicator
	{
       #region Private Members

		/// <summary>
		/// Typed reference to the object also passed up through StrategyBasedIndicator. Period
		/// reads and writes go directly to it.
		/// </summary>
		private Infragistics.Controls.Charts.ForceIndexIndicator _ForceIndexIndicatorImplementation = null;

		#endregion //Private Members

        #region Private Methods and Properties
        #region DefaultDisplayType

		/// <summary>
		/// Replaces the base Line default. The base ResetDisplayType and ShouldSerializeDisplayType
		/// then treat Area as the default for this indicator.
		/// </summary>
		internal override IndicatorDisplayType DefaultDisplayType
		{
			get
			{
				return  IndicatorDisplayType.Area;
			}
		}

		#endregion //DefaultDisplayType

		#endregion //Private Methods and Properties
        #region Internal Properties

		internal Infragistics.Controls.Charts.ForceIndexIndicator Implementation
		{
			get
			{
				return this._ForceIndexIndicatorImplementation;
			}
		}

		#endregion //Internal Properties	
    
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the ForceIndexIndicator class with default settings.
		/// </summary>
		public ForceIndexIndicator() : this(new Infragistics.Controls.Charts.ForceIndexIndicator())
		{
		}
		
		internal ForceIndexIndicator(Infragistics.Controls.Charts.ForceIndexIndicator ForceIndexIndicatorImpl) : base (ForceIndexIndicatorImpl)
		{
			this._ForceIndexIndicatorImplementation = ForceIndexIndicatorImpl;
		}
		#endregion //Constructor	
    
		#region Base Class Overrides

		#region Reset

		/// <summary>
		/// Resets properties to their default values.
		/// </summary>

		public new void Reset()
		{
			// Hides the base Reset and resets only Period. Trend line and display settings must be
			// reset through their own ResetX methods.
			this.ResetPeriod();
		}

		#endregion //Reset

		#endregion //Base Class Overrides	

        #region Public Methods and Properties
        #region Period

		/// <summary>
		/// Gets or sets a value indicating the period used to compute force index values. 
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("ForceIndexIndicator_Period_Property")]
		public int Period
		{ 
			get 
			{ 
				return this._ForceIndexIndicatorImplementation.Period;
			}
			set 
			{ 
				this._ForceIndexIndicatorImplementation.Period = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializePeriod()
		{
			// 0 must match the value ResetPeriod writes, or a reset Period would still be
			// serialized.
			return this.Period != 0;
		}

		/// <summary>
		///  Resets Period to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			this.Period = 0;
		}
		#endregion //Period

		#endregion //Public Methods and Properties
	}
}
