using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a range category series.
	/// </summary>
    public class RangeCategorySeries : CategorySeries
	{
		#region Members

        /// <summary>
        /// Reference to the implementation object. 
        /// Useful for accessing non-public members while not exposing them in the public interface.
        /// </summary>
		private Infragistics.Controls.Charts.RangeCategorySeries _RangeCategorySeriesImplementation;
		internal Infragistics.Controls.Charts.RangeCategorySeries Implementation { get { return _RangeCategorySeriesImplementation; } }
		
		#endregion //Members	
    
		#region Constructor

        internal RangeCategorySeries(Infragistics.Controls.Charts.RangeCategorySeries RangeCategorySeriesImpl) : base(RangeCategorySeriesImpl) 
        {
			_RangeCategorySeriesImplementation = RangeCategorySeriesImpl;
		}

		#endregion //Constructor
		
		#region Static Methods

		
		#endregion //Static Methods


		#region Methods

		#region Reset

        /// <summary>
        /// Returns the properties of the series to their default values.
        /// </summary>
        public void Reset()
        {
			this.ResetLowMemberPath();
			this.ResetHighMemberPath();
        }

        #endregion //Reset


		#region ScrollIntoView

        /// <summary>
        /// Scrolls horizontally so that the requested item is in the viewport.
        /// </summary>
        /// <param name="item">The item to scroll into view.</param>
        /// <returns>true if the given item index is contained by this series and is not visible due to axis ranging.</returns>
        public bool ScrollIntoView(object item)
        {
            return _RangeCategorySeriesImplementation.ScrollIntoView(item);
        }
        #endregion //ScrollIntoView

		#endregion //Methods

		#region Properties

		#region Public Properties




		#endregion //Public Properties
		
		#region LowMemberPath

		/// <summary>
		/// Gets/sets value of LowMemberPath.
		/// </summary>
		[DefaultValue((String)null)]
		[LocalizedDescription("RangeCategorySeries_LowMemberPath_Property")]
		[LocalizedCategory("LC_Behavior")]
		public String LowMemberPath
		{
			get
			{
                return _RangeCategorySeriesImplementation.LowMemberPath;
			}
			set
			{
                _RangeCategorySeriesImplementation.LowMemberPath = value;
			}
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the property should be serialized.
		/// </summary>
		protected bool ShouldSerializeLowMemberPath()
		{
			// Default value is "(String)null," use the non-serialized value for comparison.
			return !string.IsNullOrEmpty(this.LowMemberPath);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the LowMemberPath property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetLowMemberPath()
		{
			this.LowMemberPath = null;
		}
		#endregion // Reset Method

		#endregion // LowMemberPath

		#region HighMemberPath

		/// <summary>
		/// Gets/sets value of HighMemberPath.
		/// </summary>
		[LocalizedDescription("RangeCategorySeries_HighMemberPath_Property")]
		[DefaultValue((String)null)]
		[LocalizedCategory("LC_Behavior")]
		public String HighMemberPath
		{
			get
			{
                return _RangeCategorySeriesImplementation.HighMemberPath;
			}
			set
			{
                _RangeCategorySeriesImplementation.HighMemberPath = value;
			}
		}
		#region ShouldSerialize Property

		/// <summary>
		/// Returns whether the property should be serialized.
		/// </summary>
		protected bool ShouldSerializeHighMemberPath()
		{
			// Default value is "(String)null," use the non-serialized value for comparison.
			return !string.IsNullOrEmpty(this.HighMemberPath);
		}
		#endregion // ShouldSerialize Property

		#region Reset Method
		/// <summary>
		/// Resets the HighMemberPath property to its default value. 
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetHighMemberPath()
		{
			this.HighMemberPath = null;
		}
		#endregion // Reset Method

		#endregion // HighMemberPath


        #region Base Class Overrides




		#endregion // Base Class Overrides


		#endregion //Properties


		#region Interfaces

		#endregion
    }
}
