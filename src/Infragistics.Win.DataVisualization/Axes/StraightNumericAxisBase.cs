using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Describes the common behavior for all straight numeric axis objects.
	/// </summary>
	public class StraightNumericAxisBase : NumericAxisBase
	{
		#region Members

        /// <summary>
        /// Reference to the implementation object. 
        /// Useful for accessing non-public members while not exposing them in the public interface.
        /// </summary>
		private Infragistics.Controls.Charts.StraightNumericAxisBase _StraightNumericAxisBaseImplementation;
		internal Infragistics.Controls.Charts.StraightNumericAxisBase Implementation { get { return _StraightNumericAxisBaseImplementation; } }
		
		#endregion //Members	
    
		#region Constructor

        internal StraightNumericAxisBase(Infragistics.Controls.Charts.StraightNumericAxisBase StraightNumericAxisBaseImpl) : base(StraightNumericAxisBaseImpl) 
        {
			_StraightNumericAxisBaseImplementation = StraightNumericAxisBaseImpl;
		}

		#endregion //Constructor
		
		#region Static Methods

		
		#endregion //Static Methods		
		
		#region Events


        #endregion //Events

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





		#endregion //Base Class Overrides

		#endregion //Properties

		#region Interfaces

		#endregion
    }
}
