using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Wraps a chart implementation layer. Most properties read and write straight through to it;
    /// only the target series wrapper and its id are kept here.
    /// </summary>
    public class ItemToolTipLayer : AnnotationLayer
    {
        #region Private Members

        // Implementation reference to the outside world. 
        private Infragistics.Controls.Charts.ItemToolTipLayer _ItemToolTipLayerImplementation;

		/// <summary>
		/// The implementation only receives the inner series object, so the wrapper is kept here
		/// for the getter to return.
		/// </summary>
		private Series _targetSeries;


		/// <summary>
		/// Holds a series id read in before the series itself is resolved; Guid.Empty means none.
		/// </summary>
		private Guid _targetSeriesId = Guid.Empty;

		#endregion Private Members

		#region Internal Implementation

		internal Infragistics.Controls.Charts.ItemToolTipLayer Implementation {
            get
            {
                return _ItemToolTipLayerImplementation;
            }
        }

        #endregion Internal Implementation

        #region Constructor

        public ItemToolTipLayer() : this(new Infragistics.Controls.Charts.ItemToolTipLayer())
        {

        }

        /// <summary>
        /// The same implementation instance goes to the base class and is kept here, so both act on
        /// one object.
        /// </summary>
        internal ItemToolTipLayer(Infragistics.Controls.Charts.ItemToolTipLayer ItemToolTipLayerImpl)
            : base(ItemToolTipLayerImpl)
        {
            _ItemToolTipLayerImplementation = ItemToolTipLayerImpl;
        }

        #endregion Constructor

        #region Methods
        /// <summary>
        /// Resets all properties on the ItemToolTipLayer object.
        /// </summary>
        public void Reset()
        {
            this.ResetUseInterpolation();
            this.ResetSkipUnknownValues();
            this.ResetInternal();
        }
        #endregion Methods

        #region Properties

        #region Public


        /// <summary>
        /// Gets whether or not Tooltipping is disabled on the parent chart.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDefaultTooltipBehaviorDisabled
        {
            get
            {
                return this._ItemToolTipLayerImplementation.IsDefaultTooltipBehaviorDisabled;
            }
        }


        [LocalizedDescription("ItemToolTipLayer_UseInterpolation_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool UseInterpolation
        {
            get
            {
                return this._ItemToolTipLayerImplementation.UseInterpolation;
            }

            set
            {
                this._ItemToolTipLayerImplementation.UseInterpolation = value;
            }
        }
        
        /// <summary>
        /// Indicates if the UseInterpolation property should be serialized.
        /// </summary>
        /// <returns>True/False depending on whether it should be serialized.</returns>
        protected bool ShouldSerializeUseInterpolation()
        {
            return this.UseInterpolation != default(bool);
        }

        /// <summary>
        /// Resets the UseInterpolation to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseInterpolation()
        {
            this.UseInterpolation = false;
        }


        /// <summary>
        /// Gets or sets a bool whether or not tool tips will be shown when data is outside known interpolated bounds.
        /// This only applies when UseInterpolation is true.        
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("ItemToolTipLayer_SkipUnknownValues_Property")]
        public bool SkipUnknownValues
        {
            get
            {
                return this._ItemToolTipLayerImplementation.SkipUnknownValues;
            }

            set
            {
                this._ItemToolTipLayerImplementation.SkipUnknownValues = value;
            }
        }
        
        /// <summary>
        /// Indicates if the SkipUnknownValues property should be serialized.
        /// </summary>
        /// <returns>True/False depending on whether it should be serialized.</returns>
        protected bool ShouldSerializeSkipUnknownValues()
        {
            // The default is true, so this property is written out only when it has been set to
            // false.
            return this.SkipUnknownValues != true;
        }

        /// <summary>
        /// Resets the SkipUnknownValues to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSkipUnknownValues()
        {
			this.SkipUnknownValues = true;
		}

		/// <summary>
		/// Hidden from serialization; the target is saved through TargetSeriesId and looked up
		/// again in FixupSeriesReferences.
		/// </summary>
		[Editor("Infragistics.Win.DataVisualization.Design.SeriesEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[LocalizedCategory("LC_Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("ItemToolTipLayer_TargetSeries_Property")]
		public Series TargetSeries
		{
			get
			{
				return _targetSeries;
			}
			set
			{
				// Setting null clears the implementation's target; otherwise it gets the series'
				// inner implementation, not the wrapper.
				_targetSeries = value;
				if (_targetSeries == null)
				{
					this._ItemToolTipLayerImplementation.TargetSeries = null;
				}
				else
				{
					this._ItemToolTipLayerImplementation.TargetSeries = _targetSeries.Implementation;
				}

			}
		}

		/// <summary>
		/// Indicates if the TargetSeries property should be serialized.
		/// </summary>
		/// <returns>True/False depending on whether it should be serialized.</returns>
		protected bool ShouldSerializeTargetSeries()
		{
			return (this.TargetSeries != null);
		}

		/// <summary>
		/// Resets the TargetSeries to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTargetSeries()
		{
			this.TargetSeries = null;
		}
        /// <summary>
        /// Not shown in the property grid, but serialized in place of TargetSeries.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Guid TargetSeriesId
        {
            get
            {
                // A live target takes priority, so the stored field only matters before a series
                // is assigned.
                if (this.TargetSeries != null)
                {
                    return this.TargetSeries.Id;
                }
                return _targetSeriesId;
            }
            set
            {
                _targetSeriesId = value;
            }
        }

        protected internal bool ShouldSerializeTargetSeriesId()
        {
            return this.TargetSeriesId != Guid.Empty;
        }

        /// <summary>
        /// Runs after loading to turn a saved id into a series reference; an empty id leaves
        /// TargetSeries as it is.
        /// </summary>
        internal override void FixupSeriesReferences(SeriesCollection seriesCollection)
        {
            if (this.ShouldSerializeTargetSeriesId())
            {
                this.TargetSeries = Series.SeriesFromId(seriesCollection, this.TargetSeriesId);
            }
        }

        internal override void SetSeriesProperty(string propName, Series result, bool setId = true)
        {
            if (propName == "TargetSeries")
            {
                this.TargetSeries = result;
                // When setId is false the stored field keeps its old value, but the getter still
                // reports the new series' Id.
                if (setId)
                {
                    this.TargetSeriesId = result.Id;
                }
            }
        }
        #endregion Public
        #endregion Properties

        #region Private members

        private void ResetInternal()
        {
            ResetTargetSeries();
        }

        #endregion
    }
}
