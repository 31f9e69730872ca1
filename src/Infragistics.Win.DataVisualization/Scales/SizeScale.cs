using System.Linq;
using Infragistics.Controls.Charts;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Defines a SizeScale with mininimum and maximum constraints.
	/// </summary>
	public class SizeScale
	{
		#region Private Members

		/// <summary>
		/// This class has no base type. It holds the implementation itself and forwards its events
		/// by hand.
		/// </summary>
		private Infragistics.Controls.Charts.SizeScale _SizeScaleImplementation;

		#region Events

		/// <summary>
		/// Public subscribers are stored here. The implementation's event is hooked only while at
		/// least one subscriber exists.
		/// </summary>
		private PropertyChangedEventHandler _sizeScalePropertyChanged;
		private PropertyUpdatedEventHandler _sizeScalePropertyUpdated;

		#endregion // Events

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.SizeScale Implementation
		{
			get
			{
				return _SizeScaleImplementation;
			}
		}

		#endregion // Internal Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SizeScale class.
		/// </summary>
		public SizeScale()
			: this(new Infragistics.Controls.Charts.SizeScale())
		{
		}

		#endregion // Constructor 

		#region Internal Constructor

		/// <summary>
		/// Initializes a new instance of the SizeScale class.
		/// </summary>
		/// <param name="SizeScaleImpl">The SizeScale implementation.</param>
		internal SizeScale(Infragistics.Controls.Charts.SizeScale SizeScaleImpl)
		{
			// Assigned before OnCreateSizeScale, which dereferences Implementation.
			this._SizeScaleImplementation = SizeScaleImpl;

			OnCreateSizeScale();
		}

		#endregion // Internal Constructor 

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the SizeScale immediate properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
			ResetMinimumValue();
			ResetMaximumValue();
			ResetIsLogarithmic();
			ResetLogarithmBase();
		}
		#endregion // Public Methods

		#region Protected Methods

		#region ShouldSerialize<Property> Methods

		/// <summary>
		/// Returns a value indicating whether the <see cref="P:MinimumValue"/> property should be serialized.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected bool ShouldSerializeMinimumValue()
		{
			// NaN is the unset default for both bounds. Because NaN never equals itself, the test
			// must use IsNaN and not == double.NaN.
			return !double.IsNaN(this.MinimumValue);
		}

		/// <summary>
		/// Returns a value indicating whether the <see cref="P:MaximumValue"/> property should be serialized.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected bool ShouldSerializeMaximumValue()
		{
			// Same NaN rule as MinimumValue. A stored NaN maximum is treated as unchanged and is
			// not written.
			return !double.IsNaN(this.MaximumValue);
		}

		/// <summary>
		/// Returns a value indicating whether the <see cref="P:IsLogarithmic"/> property should be serialized.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected bool ShouldSerializeIsLogarithmic()
		{
			// The default is false, so only true is written.
			return this.IsLogarithmic;
		}

		/// <summary>
		/// Returns a value indicating whether the <see cref="P:LogarithmBase"/> property should be serialized.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected bool ShouldSerializeLogarithmBase()
		{
			// Base 10 is the default, and LogarithmBase has no DefaultValue attribute. The
			// designer therefore relies on this method, which must match ResetLogarithmBase.
			return !(this.LogarithmBase == 10);
		}

		#endregion // ShouldSerialize<Property> Methods

		#endregion // Protected Methods

		#region Private Methods

		#region ResetMinimumValue

		/// <summary>
		/// Resets the MinimumValue property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetMinimumValue()
		{
			// NaN means no explicit minimum, which is the value ShouldSerializeMinimumValue treats
			// as unchanged.
			this.MinimumValue = double.NaN;
		}

		#endregion // ResetMinimumValue

		#region ResetMaximumValue

		/// <summary>
		/// Resets the MaximumValue property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetMaximumValue()
		{
			this.MaximumValue = double.NaN;
		}

		#endregion // ResetMaximumValue

		#region ResetIsLogarithmic

		/// <summary>
		/// Resets the IsLogarithmic property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetIsLogarithmic()
		{
			this.IsLogarithmic = false;
		}

		#endregion // ResetIsLogarithmic

		#region ResetLogarithmBase

		/// <summary>
		/// Resets the LogarithmBase property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetLogarithmBase()
		{
			this.LogarithmBase = 10;
		}

		#endregion // ResetLogarithmBase

		#endregion // Private Methods

		#endregion // Methods	
		
		#region Properties

		#region Public Properties

		#region Behavior

		/// <summary>
		/// Gets or sets the minimum value of the scale for the size dimension.
		/// </summary>
		[LocalizedCategoryAttribute( "LC_Behavior")]
		[DefaultValue(double.NaN)]
		[LocalizedDescriptionAttribute("SizeScale_MinimumValue_Property")]
		public double MinimumValue
		{
			get
			{
				return _SizeScaleImplementation.MinimumValue;
			}
			set
			{
				_SizeScaleImplementation.MinimumValue = value;
			}
		}

		/// <summary>
		/// Gets or sets the maximum value of the scale for the size dimension.
		/// </summary>
		[DefaultValue(double.NaN)]
		[LocalizedCategoryAttribute( "LC_Behavior")]
		[LocalizedDescriptionAttribute("SizeScale_MaximumValue_Property")]
		public double MaximumValue
		{
			get
			{
				return _SizeScaleImplementation.MaximumValue;
			}
			set
			{
				_SizeScaleImplementation.MaximumValue = value;
			}
		}

		/// <summary>
		/// Gets or sets the value whether the scale is logarithmic.
		/// </summary>
		[LocalizedCategoryAttribute( "LC_Behavior")]
		[LocalizedDescriptionAttribute("SizeScale_IsLogarithmic_Property")]
		public bool IsLogarithmic
		{
			get
			{
				return _SizeScaleImplementation.IsLogarithmic;
			}
			set
			{
				_SizeScaleImplementation.IsLogarithmic = value;
			}
		}

		/// <summary>
		/// Gets or sets the logarithm base used when the scale is logarithmic.
		/// </summary>
		[LocalizedCategoryAttribute( "LC_Behavior")]
		[LocalizedDescriptionAttribute("SizeScale_LogarithmBase_Property")]
		public int LogarithmBase
		{
			get
			{
				return _SizeScaleImplementation.LogarithmBase;
			}
			set
			{
				_SizeScaleImplementation.LogarithmBase = value;
			}
		}

		#endregion // Behavior
		#endregion // Public Properties

		#endregion // Properties 	

		#region Internal and Private Methods

		#region OnCreateSizeScale
		private void OnCreateSizeScale()
		{
            // Gives the implementation a reference back to this wrapper.
            Implementation.ExternalObject = this;
		}
		#endregion OnCreateSizeScale

        #region RaiseEvents

        #region PropertyChanged

        /// <summary>
        /// Re-raises the event with this wrapper as sender, so subscribers never see the
        /// implementation object. The args pass through unchanged.
        /// </summary>
        private void RaiseSizeScalePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (_sizeScalePropertyChanged != null)
            {
                this._sizeScalePropertyChanged(this, args);
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        [LocalizedDescriptionAttribute("PropertyChanged_Event")]
		public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Captured before the add so the forwarder is attached only on the first real
                // subscriber. Attaching on every add would raise each event several times. Adding
                // null leaves the list empty, which is why the result is checked again.
                bool wasEmpty = this._sizeScalePropertyChanged == null;
                this._sizeScalePropertyChanged += value;
                if (wasEmpty && this._sizeScalePropertyChanged != null)
                {
                    this.Implementation.PropertyChanged += RaiseSizeScalePropertyChanged;
                }
            }
            remove
            {
                // Once the last subscriber is gone the forwarder is detached, so the
                // implementation no longer holds a delegate to this wrapper.
                this._sizeScalePropertyChanged -= value;
                if (this._sizeScalePropertyChanged == null)
                {
                    this.Implementation.PropertyChanged -= RaiseSizeScalePropertyChanged;
                }
            }
        }

        #endregion // PropertyChanged
 
        #region SizeScalePropertyUpdated

        private void RaiseSizeScalePropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs args)
        {
            // Handlers expect this assembly's PropertyUpdatedEventArgs, so the implementation's
            // args are wrapped before forwarding.
            PropertyUpdatedEventArgs wrappedArgs = new PropertyUpdatedEventArgs(args);
            if (this._sizeScalePropertyUpdated != null)
            {
                this._sizeScalePropertyUpdated(this, wrappedArgs);
            }
        }

        /// <summary>
        /// Occurs when an object is updated as part of a four-phased update to refresh this
        /// <see cref="SizeScale"/>.
        /// </summary>
        [LocalizedDescriptionAttribute("PropertyUpdated_Event")]
		public event PropertyUpdatedEventHandler PropertyUpdated
        {
            add
            {
                // Same first-subscriber pattern as PropertyChanged: the implementation's event is
                // hooked exactly once.
                bool wasEmpty = this._sizeScalePropertyUpdated == null;
                this._sizeScalePropertyUpdated += value;
                if (wasEmpty && this._sizeScalePropertyUpdated != null)
                {
                    this.Implementation.PropertyUpdated += RaiseSizeScalePropertyUpdated;
                }
            }
            remove
            {
                this._sizeScalePropertyUpdated -= value;
                if (this._sizeScalePropertyUpdated == null)
                {
                    this.Implementation.PropertyUpdated -= RaiseSizeScalePropertyUpdated;
                }
            }
        }
        #endregion // SizeScalePropertyUpdated

        #endregion // RaiseEvents

		#endregion // Internal and Private Methods

	}
}
