using System.ComponentModel;
using System.Linq;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A color scale that uses a collection of colors to generate a linear gradient of colors.
    /// </summary>
    public class CustomPaletteBrushScale : BrushScale
    {
		#region Private Members

		/// <summary>
		/// Typed reference to the object passed to BrushScale. Every property here reads and writes
		/// through it, so the wrapper itself stores no values.
		/// </summary>
		private Infragistics.Controls.Charts.CustomPaletteBrushScale _CustomPaletteBrushScaleImplementation;

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.CustomPaletteBrushScale Implementation
		{
			get
			{
				return _CustomPaletteBrushScaleImplementation;
			}
		}

		#endregion // Internal Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the CustomPaletteBrushScale class.
		/// </summary>
		public CustomPaletteBrushScale()
			: this(new Infragistics.Controls.Charts.CustomPaletteBrushScale())
		{
		}

		#endregion // Constructor 

		#region Internal Constructor

		/// <summary>
		/// Initializes a new instance of the CustomPaletteBrushScale class.
		/// </summary>
		/// <param name="CustomPaletteBrushScaleImpl">The CustomPaletteBrushScale implementation.</param>
		internal CustomPaletteBrushScale(Infragistics.Controls.Charts.CustomPaletteBrushScale CustomPaletteBrushScaleImpl)
			: base(CustomPaletteBrushScaleImpl)
		{
			// The public constructor always passes a new implementation, so the field is non-null
			// on that path.
			this._CustomPaletteBrushScaleImplementation = CustomPaletteBrushScaleImpl;
		}

		#endregion // Internal Constructor 

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the CustomPaletteBrushScaleimmediate properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
			// Only BrushSelectionMode is reset here. Reset has no override keyword, so it hides
			// any base Reset rather than replacing it.
			ResetBrushSelectionMode();
		}
		#endregion // Public Methods

		#region Protected Methods

		#region ShouldSerialize<Property> Methods

		/// <summary>
		/// Returns a value indicating whether the <see cref="P:BrushSelectionMode"/> property should be serialized.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected bool ShouldSerializeBrushSelectionMode()
		{
			// Select is the default. Keep this check and ResetBrushSelectionMode in step, or the
			// designer will write or skip the wrong values.
			return !(this.BrushSelectionMode == Infragistics.Win.DataVisualization.BrushSelectionMode.Select);
		}

		#endregion // ShouldSerialize<Property> Methods

		#endregion // Protected Methods

		#region Private Methods

		#region ResetBrushSelectionMode

		/// <summary>
		/// Resets the BrushSelectionMode property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetBrushSelectionMode()
		{
			this.BrushSelectionMode = Infragistics.Win.DataVisualization.BrushSelectionMode.Select;
		}

		#endregion // ResetBrushSelectionMode

		#endregion // Private Methods

		#endregion // Methods

		#region Properties

		#region Public Properties

		#region Behavior

		/// <summary>
		/// Specifies how colors are retrieved from the current <see cref="CustomPaletteBrushScale"/>.
		/// </summary>
		[LocalizedCategoryAttribute("LC_Appearance")]
		[LocalizedDescriptionAttribute("CustomPaletteBrushScale_BrushSelectionMode_Property")]
		public Infragistics.Win.DataVisualization.BrushSelectionMode BrushSelectionMode
		{
			get
			{
				// The two BrushSelectionMode enums are converted by numeric cast, so their members
				// must keep the same underlying values. A value with no counterpart passes through
				// unnamed and does not fail.
				return (BrushSelectionMode)_CustomPaletteBrushScaleImplementation.BrushSelectionMode;
			}
			set
			{
				_CustomPaletteBrushScaleImplementation.BrushSelectionMode = (Infragistics.Controls.Charts.BrushSelectionMode)value;
			}
		}

		#endregion // Behavior

		#region Readonly

        /// <summary>
        /// Returns true when the brush scale has all needed values.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool IsReady
        {
            get
            {
                // Read live from the implementation. It is hidden from the property grid and never
                // serialized.
                return _CustomPaletteBrushScaleImplementation.IsReady;
            }
        }
		#endregion // Readonly

		#endregion // Public Properties

		#endregion // Properties 
        #region Public Methods

        /// <summary>
        /// Returns a brush from a specified position (index) within a collection of brushes from the current <see cref="CustomPaletteBrushScale"/>.
        /// </summary>
        /// <param name="index">The zero-based index of the color to retrieve.</param>
        /// <param name="total">The total number of colors from which to select.</param>
        /// <returns>A brush that represents the color at the specified position (index) from the current <see cref="CustomPaletteBrushScale"/>.</returns>
        public Brush GetBrush(int index, int total)
        {
            // Each call wraps the implementation's brush in a new Brush via Brush.FromBrush. index
            // is zero-based within total.
            return Brush.FromBrush(_CustomPaletteBrushScaleImplementation.GetBrush(index, total));
        }
        #endregion // Public Methods
    }
}
