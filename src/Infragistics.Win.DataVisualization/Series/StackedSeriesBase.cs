using System.Collections.Specialized;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Defines a base <see cref="StackedSeriesBase"/> class for stacked series.
	/// </summary>
	public class StackedSeriesBase : CategorySeries
	{
		#region Private Members

		private Infragistics.Controls.Charts.StackedSeriesBase _StackedSeriesBaseImplementation;

		#region Events

		/// <summary>
		/// SeriesCreated subscribers. The implementation's event is hooked only while this field is
		/// non-null.
		/// </summary>
		private StackedSeriesCreatedEventHandler _stackedSeriesCreated;

		#endregion // Events

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.StackedSeriesBase Implementation
		{
			get
			{
				return _StackedSeriesBaseImplementation;
			}
		}

		#endregion // Internal Properties

		#region Constructor

		/// <summary>
		/// Returns a protected StackedSeriesBase object instance.
		/// </summary>
		/// <param name="StackedSeriesBaseImpl">The StackedSeriesBase implementation.</param>
		internal StackedSeriesBase(Infragistics.Controls.Charts.StackedSeriesBase StackedSeriesBaseImpl)
			: base(StackedSeriesBaseImpl)
		{
			// Must be set before OnCreateStackedSeriesBase, which builds Series over
			// Implementation.
			this._StackedSeriesBaseImplementation	= StackedSeriesBaseImpl;

			OnCreateStackedSeriesBase();
		}

		#endregion // Internal Constructor

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the immediate StackedSeriesbase properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
			// ResetInternal runs last and clears the Series collection after the flags are reset.
			ResetAutoGenerateSeries();
			ResetReverseLegendOrder();
			ResetInternal();
		}

		/// <summary>
		/// Exports the color data for this <see cref="StackedSeriesBase"/> into a <see cref="SeriesVisualData"/> object.
		/// </summary>
		/// <returns>SeriesVisualData</returns>
		public Infragistics.Portable.Charts.VisualData.SeriesVisualData ExportVisualData()
		{
			return _StackedSeriesBaseImplementation.ExportVisualData( );
		}

		/// <summary>
		/// Simulates the hover at specified point.
		/// </summary>
		/// <param name="point">The point.</param>
		public void SimulateHover(Point point)
		{
			// The point is converted by explicit cast to the portable point type the
			// implementation expects.
			_StackedSeriesBaseImplementation.SimulateHover((Infragistics.Portable.Point)point);
		}

		/// <summary>
		/// Scrolls the view to try to place the item at the viewport edge.
		/// </summary>
		/// <param name="item">The data item to scroll into view.</param>
		/// <returns>True if the item can be scrolled into view with the current configuration.</returns>
		public bool ScrollIntoView(object item)
		{
			return _StackedSeriesBaseImplementation.ScrollIntoView(item);
		}
		#endregion // Public Methods

		#region Protected Methods

		#region ShouldSerialize<Property> Methods

		/// <summary>
		/// Returns a value indicating whether the <see cref="P:AutoGenerateSeries"/> property should be serialized.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected bool ShouldSerializeAutoGenerateSeries()
		{
			// The default is false, so only true is written.
			return this.AutoGenerateSeries;
		}

		/// <summary>
		/// Returns a value indicating whether the <see cref="P:ReverseLegendOrder"/> property should be serialized.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the property has been changed from its default; otherwise <c>false</c>.
		/// </returns>
		protected bool ShouldSerializeReverseLegendOrder()
		{
			// The default is false, so only true is written.
			return this.ReverseLegendOrder;
		}

		#endregion // ShouldSerialize<Property> Methods

		#endregion // Protected Methods

		#region Private Methods

		#region ResetAutoGenerateSeries

		/// <summary>
		/// Resets the AutoGenerateSeries property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetAutoGenerateSeries()
		{
			this.AutoGenerateSeries = false;
		}

		#endregion // ResetAutoGenerateSeries

		#region ResetReverseLegendOrder

		/// <summary>
		/// Resets the ReverseLegendOrder property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetReverseLegendOrder()
		{
			this.ReverseLegendOrder = false;
		}

		#endregion // ResetReverseLegendOrder

        #region ResetSeries

        /// <summary>
        /// Resets the Series property to its default value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void ResetSeries()
        {
            // The collection is emptied but not replaced, so the CollectionChanged subscription
            // made at construction stays in place.
            if (Series != null)
                Series.Clear();

        }

        #endregion // ResetSeries
        #endregion // Private Methods

        #endregion // Methods

        #region Properties

        #region Public Properties

        #region Behavior
        /// <summary>
        /// Gets or sets a value indicating whether automatically generate <see cref="StackedFragmentSeries"/> from a set of series definitions.
        /// </summary>
        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("StackedSeriesBase_AutoGenerateSeries_Property")]
		public bool AutoGenerateSeries
        {
            get
            {
                return _StackedSeriesBaseImplementation.AutoGenerateSeries;
            }
            set
            {
                _StackedSeriesBaseImplementation.AutoGenerateSeries = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the legend should be reversed.
        /// </summary>
        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("StackedSeriesBase_ReverseLegendOrder_Property")]
		public bool ReverseLegendOrder
        {
            get
            {
                return _StackedSeriesBaseImplementation.ReverseLegendOrder;
            }
            set
            {
                _StackedSeriesBaseImplementation.ReverseLegendOrder = value;
            }
        }
        #endregion // Behavior


        #region Data

        /// <summary>
        /// Gets or sets a collection of <see cref="StackedFragmentSeries"/> fragments that define this <see cref="StackedSeriesBase"/>.
        /// </summary>
        [LocalizedCategoryAttribute("LC_Collection")]
        [DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden)]
        [LocalizedDescriptionAttribute("StackedSeriesBase_Series_Property")]
		public StackedSeriesCollection Series
        {
            get;
			// The setter is internal. A replacement collection would not carry the
			// CollectionChanged handler attached in OnCreateStackedSeriesBase.
			internal set;

        }
        protected bool ShouldSerializeSeries()
        {
        
			// Null and empty both count as the default, so Series is written only when it holds
			// fragments.
			return this.Series != null && this.Series.Count > 0;

        }
        #endregion //Data
        #region Readonly
        /// <summary>
        /// Determines if stacking is applied.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool IsStacked
        {
            get
            {
                return _StackedSeriesBaseImplementation.IsStacked;
            }
        }
        #endregion // Read Only

        #endregion // Public Properties

        #endregion // Properties

        #region Internal Constructors and Initialization
        private void OnCreateStackedSeriesBase()
        {
			// Created during construction, so Series is non-null once the constructor returns.
			this.Series = new StackedSeriesCollection(this.Implementation);
			// Subscribed once, for the lifetime of this collection instance.
			this.Series.CollectionChanged += Series_CollectionChanged;

			this.Implementation.ExternalObject = this;
        }

		void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// NewItems is null for actions that add nothing, such as Remove or Reset. Removed
			// fragments keep the delegate they were given.
			if (e.NewItems != null)
			{
				// foreach casts each new item to StackedFragmentSeries, so an item of another type
				// throws InvalidCastException.
				foreach (StackedFragmentSeries item in e.NewItems)
				{
					// The delegate is copied when the fragment is added. Later changes to this
					// series' CreateLegendItemContent do not reach fragments already in the
					// collection.
					item.Implementation.CreateLegendItemContent = this.Implementation.CreateLegendItemContent;
				}	
			}
		}

		#endregion // Internal Constructors and Initialization
		#region Internal and Private Methods

		#region ResetInternal

		private void ResetInternal()
		{
			ResetSeries();
		}

		#endregion // ResetInternal

		#endregion // Internal and Private Methods

		#region SeriesCreated

		private void RaiseStackedSeriesCreated(object sender, Infragistics.Controls.Charts.StackedSeriesCreatedEventArgs args)
		{
			// The implementation's args are wrapped in this assembly's
			// StackedSeriesCreatedEventArgs, with this series as sender.
			StackedSeriesCreatedEventArgs wrappedArgs = new StackedSeriesCreatedEventArgs(args);
			if (this._stackedSeriesCreated != null)
			{
				this._stackedSeriesCreated(this, wrappedArgs);
			}
		}

		/// <summary>
		/// Occurs whenever the control usage requires new series to be created.
		/// </summary>
		[LocalizedDescriptionAttribute("StackedSeriesBase_SeriesCreated_Event")]
		public event StackedSeriesCreatedEventHandler SeriesCreated
		{
			add
			{
				// Checked before the add so RaiseStackedSeriesCreated is attached to the
				// implementation only once. A null handler leaves the list empty and attaches
				// nothing.
				bool wasEmpty = this._stackedSeriesCreated == null;
				this._stackedSeriesCreated += value;
				if (wasEmpty && this._stackedSeriesCreated != null)
				{
					this.Implementation.SeriesCreated += RaiseStackedSeriesCreated;
				}
			}
			remove
			{
				this._stackedSeriesCreated -= value;
				// The implementation's event is detached only after the last subscriber has been
				// removed.
				if (this._stackedSeriesCreated == null)
				{
					this.Implementation.SeriesCreated -= RaiseStackedSeriesCreated;
				}
			}
		}

		#endregion // SeriesCreated
    }
}
