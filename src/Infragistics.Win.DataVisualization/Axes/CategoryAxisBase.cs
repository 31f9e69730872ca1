using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents the base class for chart category axes.
    /// </summary>
    public abstract class CategoryAxisBase : Axis
	{
		#region Members

        /// <summary>
        /// Created lazily. Null means it was never created, or it was disposed when the axis
        /// switched to unbound data.
        /// </summary>
        private BoundListManager boundListManager;
        /// <summary>
        /// True only when data flows through BoundListManager: an IBindingList, an IListSource, or
        /// a non-empty data member. When false, data is handed directly to
        /// Implementation.ItemsSource.
        /// </summary>
        private bool isDataBound;
        private Infragistics.Controls.Charts.CategoryAxisBase _CategoryAxisBaseImplementation;

        /// <summary>
        /// Gets bound source manager. 
        /// </summary>
        internal BoundListManager BoundListManager
        {
            get
            {
                // Any read, including the DataMember getter, creates a manager even when the axis
                // is not bound through one.
                if (this.boundListManager == null) 
                {
                    this.boundListManager = new BoundListManager(new CategoryAxisBoundListOwner(this));
                }
                return this.boundListManager;
            }
        }
        #endregion // Members

		#region Data Binding

        #region DataSource
        /// <summary>
        /// Gets a value indicating the object from which the data-bound list is retrieved.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDescription("CategoryAxisBase_DataSource_Property")]
        [LocalizedCategory("LC_Data")]
        [AttributeProvider(typeof(System.ComponentModel.IListSource))]
        public object DataSource
        {
            get
            {
            	// With no manager binding, a plain IEnumerable given to DataSource is stored in
            	// ItemsSource, so it is read back from there.
            	if (!this.isDataBound)
            	{
            		return this.Implementation.ItemsSource;
            	}

                return this.BoundListManager.DataSource;
            }
            set
            {
            	// Setting the source keeps the current DataMember; both always go through
            	// SetDataBinding together.
            	this.SetDataBinding(value, this.DataMember);
            }
        }
        /// <summary>
        /// Gets a value indicating whether the DataSource property has been changed from its default value.
        /// </summary>
        /// <returns>true if the property has been changed from its default value; otherwise, false.</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool ShouldSerializeDataSource()
        {
            // Tests the field first so that asking whether to serialize does not create a manager.
            return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataSource();
        }
        /// <summary>
        /// Sets the DataSource property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataSource()
        {
            // The manager is reset only when it is in use. ItemsSource is cleared in both cases,
            // so a direct IEnumerable source is dropped as well.
            if (this.isDataBound)
            {
                this.BoundListManager.ResetDataSource();
            }
			this.Implementation.ItemsSource = null;
        }
        #endregion

        #region DataMember
		/// <summary>
		/// Gets or sets the property or list from which the chart gets the data displayed on the axis.
		/// </summary>
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("CategoryAxisBase_DataMember_Property")]
		[Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
        [RefreshProperties(RefreshProperties.All)]
		public string DataMember
		{
			get
			{
				return this.BoundListManager.DataMember;
			}
			set
			{
				this.SetDataBinding(this.DataSource, value);
			}
		}

        /// <summary>
        /// Gets a value indicating whether the DataMember property has been changed from its default value.
        /// </summary>
        /// <returns>true if the property has been changed from its default value; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool ShouldSerializeDataMember()
        {
            return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataMember();
        }

        
        /// <summary>
        /// Sets the DataMember property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDataMember()
        {
            // When unbound there is nothing to reset; the DataMember getter still reads from a
            // manager, creating one if needed.
            if (this.isDataBound)
            {
                this.BoundListManager.ResetDataMember();   
            }
        }
		#endregion

		#region OnEndInit
		internal override void OnEndInit()
        {
            base.OnEndInit();
            // After initialization, re-applies a manager binding with forceUpdate set to true;
            // public SetDataBinding always passes false.
            if (this.isDataBound)
            {
                this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
            }
        }
		#endregion

		#endregion

		#region CTOR
		private void OnCreateCategoryAxisBase()
		{
			// The handler rebinds when the implementation reports a SeriesViewer change.
			this.Implementation.PropertyUpdated += new Infragistics.Controls.Charts.PropertyUpdatedEventHandler(Implementation_PropertyUpdated);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets whether the axis is a category axis.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsCategory
		{
			get
			{
				return this.Implementation.IsCategory;
			}
		}

		/// <summary>
		/// Gets the number of items in the axis.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int ItemsCount
		{
			get
			{
				return this.Implementation.ItemsCount;
			}
		}

		#region Gap
		/// <summary>
		/// Gets or sets the gap between adjacent categories.
		/// </summary>
		[LocalizedDescription("CategoryAxisBase_Gap_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double Gap
		{
			get
			{
				return this.Implementation.Gap;
			}
			set
			{
				this.Implementation.Gap = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the Gap property has been changed from its default value.
		/// </summary>
		protected bool ShouldSerializeGap()
		{
			// 0.2 is the default. It must stay the same literal as in ResetGap for designer
			// serialization to agree with reset.
			return this.Gap != 0.2;
		}

		/// <summary>
		/// Sets the Gap property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetGap()
		{
			this.Gap = 0.2;
		}
		#endregion

		#region Overlap
		/// <summary>
		/// Gets or sets the amount of overlap between adjacent categories.
		/// </summary>
		[LocalizedDescription("CategoryAxisBase_Overlap_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double Overlap
		{
			get
			{
				return this.Implementation.Overlap;
			}
			set
			{
				this.Implementation.Overlap = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the Overlap property has been changed from its default value.
		/// </summary>
		protected bool ShouldSerializeOverlap()
		{
			return this.Overlap != 0d;
		}

		/// <summary>
		/// Sets the Overlap property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOverlap()
		{
			this.Overlap = 0d;
		}
		#endregion

		#region UseClusteringMode
		/// <summary>
		/// Gets or sets whether the category axis uses clustering mode.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("CategoryAxisBase_UseClusteringMode_Property")]
		public bool UseClusteringMode
		{
			get
			{
				return this.Implementation.UseClusteringMode;
			}
			set
			{
				this.Implementation.UseClusteringMode = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the UseClusteringMode property has been changed from its default value.
		/// </summary>
		protected bool ShouldSerializeUseClusteringMode()
		{
			// The default is false, so only true is serialized.
			return this.UseClusteringMode;
		}

		/// <summary>
		/// Sets the UseClusteringMode property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUseClusteringMode()
		{
			this.UseClusteringMode = false;
		}
		#endregion

		#endregion

		#region Methods

		#region Public

        #region GetUnscaledValue
        /// <summary>
        /// Not virtual. Derived axes that declare their own GetUnscaledValue hide this one, so the
        /// version that runs depends on the static type of the reference.
        /// </summary>
        public double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
			return this.Implementation.GetUnscaledValue(scaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
        }
        #endregion

		#region SetDataBinding

        /// <summary>
        /// Binds the axis to a data source.
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="dataMember"></param>
		public void SetDataBinding(object dataSource, string dataMember)
        {
            // Public binding never forces an update; only OnEndInit and a SeriesViewer change do.
            this.SetDataBindingHelper(dataSource, dataMember, false);
        }

        #endregion

		#region Reset
		/// <summary>
		/// Reset property values to their default values.
		/// </summary>
		public void Reset()
		{
			this.ResetGap();
			this.ResetOverlap();
			this.ResetUseClusteringMode();
			// Runs last and drops any binding: it disposes the manager and sets ItemsSource to
			// null. The derived Reset methods hide this one and do not call it.
			this.ResetInternal();
		}
		#endregion

		#region GetCategoryBoundingBox
		/// <summary>
		/// Gets the bounding box of the category at the given point.
		/// </summary>
		public Rectangle GetCategoryBoundingBox(Point point, bool useInterpolation, double singularWidth)
		{
			// Point and Rectangle are converted to and from the implementation's portable types on
			// the way in and out.
			return (Rectangle)this.Implementation.GetCategoryBoundingBox((Infragistics.Portable.Point)point, useInterpolation, singularWidth);
		}

		/// <summary>
		/// Gets the bounding box of the category at the given point for the given orientation.
		/// </summary>
		public Rectangle GetCategoryBoundingBoxHelper(Point point, bool useInterpolation, double singularWidth, bool isVertical)
		{
			return (Rectangle)this.Implementation.GetCategoryBoundingBoxHelper((Infragistics.Portable.Point)point, useInterpolation, singularWidth, isVertical);
		}
		#endregion

		#region UnscaleValue
		/// <summary>
		/// Unscales the supplied value.
		/// </summary>
		public double UnscaleValue(double unscaledValue)
		{
			return this.Implementation.UnscaleValue(unscaledValue);
		}
		#endregion

		#region Collection notifications
		/// <summary>
		/// Handles a change of the items collection.
		/// </summary>
		public void HandleCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			this.Implementation.HandleCollectionChanged(e);
		}

		/// <summary>
		/// Notifies the axis that an item has been replaced.
		/// </summary>
		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			this.Implementation.NotifySetItem(index, oldItem, newItem);
		}

		/// <summary>
		/// Notifies the axis that the items have been cleared.
		/// </summary>
		public void NotifyClearItems()
		{
			this.Implementation.NotifyClearItems();
		}

		/// <summary>
		/// Notifies the axis that an item has been inserted.
		/// </summary>
		public void NotifyInsertItem(int index, object newItem)
		{
			this.Implementation.NotifyInsertItem(index, newItem);
		}

		/// <summary>
		/// Notifies the axis that an item has been removed.
		/// </summary>
		public void NotifyRemoveItem(int index, object oldItem)
		{
			this.Implementation.NotifyRemoveItem(index, oldItem);
		}
		#endregion

		#endregion

		#region Internal

		#region ResetInternal
		/// <summary>
		/// A source is routed to the manager when it is an IBindingList or an IListSource, or
		/// whenever dataMember is non-empty, whatever the source type. Otherwise it must be null or
		/// an IEnumerable.
		/// </summary>
		private void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
		{
			if (dataSource is System.ComponentModel.IBindingList ||
				dataSource is System.ComponentModel.IListSource ||
				!String.IsNullOrEmpty(dataMember))
			{
				this.isDataBound = true;
				this.BoundListManager.SetDataBindingHelper(dataSource, dataMember, forceUpdate);
			}
			else
			{
				// The check runs before any state changes, so a rejected source leaves the
				// existing binding in place. Null is accepted and clears the items.
				if (dataSource != null && dataSource is System.Collections.IEnumerable == false)
				{
					throw new ArgumentException(SR.GetString("SetDatabinding_ArgumentException"));
				}

				// When switching from manager binding to direct items, the old manager is disposed
				// and nulled, so the next access creates a fresh one.
				if (this.isDataBound)
				{
					this.BoundListManager.Dispose();
					this.boundListManager = null;
				}
				this.isDataBound = false;

				// Cannot fail, because every non-null value reaching this point was checked to be
				// IEnumerable above.
				this.Implementation.ItemsSource = (System.Collections.IEnumerable)dataSource;
			}
		}
		private void ResetInternal()
		{
			// With null and null this always takes the unbound branch.
			this.SetDataBindingHelper(null, null, false);
		}
		#endregion

		private void Implementation_PropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs e)
		{
			// The property name is matched as a string. Only manager-bound axes rebind when they
			// are attached to a different series viewer.
			if (e.PropertyName == "SeriesViewer" && this.isDataBound)
			{
				this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Hides Axis.Implementation with the category-axis type; both return the same object.
		/// </summary>
		internal new Infragistics.Controls.Charts.CategoryAxisBase Implementation
		{
			get
			{
				return this._CategoryAxisBaseImplementation;
			}
		}
		internal CategoryAxisBase(Infragistics.Controls.Charts.CategoryAxisBase CategoryAxisBaseImpl)
			: base(CategoryAxisBaseImpl)
		{
			// Must be assigned before OnCreateCategoryAxisBase, which reads Implementation to
			// subscribe to PropertyUpdated. With the order swapped, it would dereference null.
			this._CategoryAxisBaseImplementation = CategoryAxisBaseImpl;
			this.OnCreateCategoryAxisBase();
		}
    }
}
