using System.ComponentModel;

using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Defines a base <see cref="SplineSeriesBase"/> class for spline series.
	/// </summary>
	public class SplineSeriesBase : HorizontalAnchoredCategorySeries
	{
		#region Private Members

		/// <summary>
		/// Typed reference to the object given to HorizontalAnchoredCategorySeries. SplineType is
		/// read and written through it.
		/// </summary>
		private Infragistics.Controls.Charts.SplineSeriesBase _SplineSeriesBaseImplementation;

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.SplineSeriesBase Implementation
		{
			get
			{
				return _SplineSeriesBaseImplementation;
			}
		}

		#endregion // Internal Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SplineSeriesBase class.
		/// </summary>
		/// <param name="SplineSeriesBaseImpl">The SplineSeriesBase implementation.</param>
		internal SplineSeriesBase(Infragistics.Controls.Charts.SplineSeriesBase SplineSeriesBaseImpl)
			: base(SplineSeriesBaseImpl)
		{
			// There is no public constructor, so this is reached only from derived types such as
			// SplineFragmentBase.
			this._SplineSeriesBaseImplementation = SplineSeriesBaseImpl;
		}

		#endregion // Internal Constructor 

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the immediate SplineSeriesBase properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
			// Only SplineType is reset. Reset hides the inherited method instead of overriding it,
			// so inherited properties are not reset here.
			ResetSplineType();
		}
		#endregion // Public Methods
        #region Protected Methods

        #region ShouldSerialize<Property> Methods

        /// <summary>
        /// Returns a value indicating whether the <see cref="P:SplineType"/> property should be serialized.
        /// </summary>
        /// <returns>
        /// <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
        /// </returns>
        protected bool ShouldSerializeSplineType()
        {
            // Natural is the default. Keep this check in step with ResetSplineType.
            return !(this.SplineType == Infragistics.Win.DataVisualization.SplineType.Natural);
        }

        #endregion // ShouldSerialize<Property> Methods

        #endregion // Protected Methods

        #region Private Methods

        #region ResetSplineType

        /// <summary>
        /// Resets the SplineType property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetSplineType()
        {
            this.SplineType = Infragistics.Win.DataVisualization.SplineType.Natural;
        }

        #endregion // ResetSplineType

        #endregion // Private Methods

        #endregion // Methods

        #region Properties

        #region Public Properties

        #region Rendering

        /// <summary>
        /// Gets or sets the <see cref="SplineType"/> to use when creating spline fragments.
        /// </summary>
        [LocalizedCategoryAttribute( "LC_Behavior")]
        [LocalizedDescriptionAttribute("SplineSeriesBase_SplineType_Property")]
		public SplineType SplineType
        {
            get
            {
                // The two SplineType enums are converted by numeric cast, so their members must
                // keep matching underlying values.
                return (SplineType)_SplineSeriesBaseImplementation.SplineType;
            }
            set
            {
                _SplineSeriesBaseImplementation.SplineType = (Infragistics.Controls.Charts.SplineType)value;
            }
        }
        #endregion // Rendering
        #endregion // Public Properties

        #endregion Properties
    }
}
