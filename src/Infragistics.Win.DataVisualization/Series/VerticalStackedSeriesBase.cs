using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the base series class for series which stack horizontally.
	/// </summary>
	public class VerticalStackedSeriesBase : StackedSeriesBase
	{
		private Infragistics.Controls.Charts.VerticalStackedSeriesBase _VerticalStackedSeriesBaseImplementation;
		internal new Infragistics.Controls.Charts.VerticalStackedSeriesBase Implementation
		{
			get
			{
				return this._VerticalStackedSeriesBaseImplementation;
			}
		}

		/// <summary>
		/// Axis ids restored by designer serialization, where Guid.Empty means none. They are only
		/// read while the matching axis property is null.
		/// </summary>
		private System.Guid _xAxisId = Guid.Empty;
		private System.Guid _yAxisId = Guid.Empty;

        private CategoryYAxis _yAxis;
        private NumericXAxis _xAxis;


		#region Methods
		#region Internal Methods
		internal VerticalStackedSeriesBase(Infragistics.Controls.Charts.VerticalStackedSeriesBase VerticalStackedSeriesBaseImpl)
			: base(VerticalStackedSeriesBaseImpl)
		{
			this._VerticalStackedSeriesBaseImplementation = VerticalStackedSeriesBaseImpl;
		}

		#endregion
		#region Private Methods

		private void ResetInternal()
		{
			// Setting each axis to null through its setter also clears its stored id.
			this.ResetXAxis();
			this.ResetYAxis();
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Resets all public properties on the current instance.
		/// </summary>
		public
		 new void Reset()
		{
			this.ResetInternal();
		}



		/// <summary>
		/// Gets whether the series is always vertical.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsVertical
		{
			get
			{
				return this._VerticalStackedSeriesBaseImplementation.IsVertical;
			}
		}




		/// <summary>
		/// Gets the value corresponding to the offset in units to render the left edge of the zero series.
		/// </summary>
		/// 
		/// <returns>The value corresponding to the offset in units to render the left edge of the zero series.</returns>
		public double GetOffsetValue()
		{
			return this._VerticalStackedSeriesBaseImplementation.GetOffsetValue();
		}

		/// <summary>
		/// Gets the value corresponding to the width in axis units to render a single category.
		/// </summary>
		/// 
		/// <returns>The value corresponding to the width in axis units to render a single category.</returns>
		public double GetCategoryWidth()
		{
			return this._VerticalStackedSeriesBaseImplementation.GetCategoryWidth();
		}

		#endregion

		#endregion
		#region Properties
		#region Public Properties

		#region Axes

		/// <summary>
		/// Gets/Sets the X <see cref="Axis"/> used by the series for evaluating data and rendering.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter)),
		LocalizedDescription("VerticalStackedSeriesBase_XAxis_Property")]
        [LocalizedCategory("LC_Behavior")]
        [System.ComponentModel.Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public new NumericXAxis XAxis
		{
			get
			{
				return _xAxis;
			}
			set
			{
                // The axis is stored before the null check, so the getter reflects the new value
                // either way. A non-null axis leaves _xAxisId untouched, and XAxisId then reports
                // the axis's own Id instead.
                _xAxis = value;

                if (_xAxis == null)
                {
                    // Clearing the axis also drops any stored id, so FixupAxisReferences will not
                    // reattach an axis later.
                    this.Implementation.XAxis = null;
                    _xAxisId = Guid.Empty;
                    return;
                }

                this.Implementation.XAxis = _xAxis.Implementation;
			}
		}

		/// <summary>
		/// Returns true if the XAxis property should be serialized.
		/// </summary>
		/// <returns>
		/// True if the property should be serialized.
		/// </returns>
		protected bool ShouldSerializeXAxis()
		{
			// XAxis itself is hidden from designer serialization. The axis is persisted through
			// XAxisId and resolved back to an axis by FixupAxisReferences.
			return this.XAxis != null;
		}

		/// <summary>
		/// Resets the XAxis property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public new void ResetXAxis()
		{
			this.XAxis = null;
		}

		/// <summary>
		/// Gets/Sets the Y <see cref="Axis"/> used by the series for evaluating data and rendering.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter)),
		LocalizedDescription("VerticalStackedSeriesBase_YAxis_Property")]
        [LocalizedCategory("LC_Behavior")]
        [System.ComponentModel.Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public CategoryYAxis YAxis
		{
			get
			{
				return _yAxis;
			}
			set
			{
                _yAxis = value;

                if (_yAxis == null)
                {
                    this.Implementation.YAxis = null;
                    _yAxisId = Guid.Empty;
                    return;
                }

                this.Implementation.YAxis = _yAxis.Implementation;
			}
		}

		/// <summary>
		/// Returns true if the YAxis property should be serialized.
		/// </summary>
		/// <returns>
		/// True if the property should be serialized.
		/// </returns>
		protected bool ShouldSerializeYAxis()
		{
			return this.YAxis != null;
		}

		/// <summary>
		/// Resets the YAxis property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}


        /// <summary>
        /// Aliases the IdProperty.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid XAxisId
        {
            get
            {
                // An assigned axis takes precedence over the stored id, so the reported id follows
                // the axis that is actually in use.
                if (this.XAxis != null)
                {
                    return this.XAxis.Id;
                }
                else
                {
                    return this._xAxisId;
                }
            }

            set
            {
                // This only records the id. XAxis does not change until FixupAxisReferences runs.
                this._xAxisId = value;
            }
        }

        /// <summary>
        /// Returns true if the XAxisId property should be serialized.
        /// </summary>
        /// <returns>True if the property should be serialized.</returns>
        protected internal bool ShouldSerializeXAxisId()
        { return !object.Equals(this.XAxisId, Guid.Empty); }

        /// <summary>
        /// Aliases the IdProperty.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid YAxisId
        {
            get
            {
                if (this.YAxis != null)
                {
                    return this.YAxis.Id;
                }
                else
                {
                    return this._yAxisId;
                }
            }
            set
            {
                this._yAxisId = value;
            }
        }

        /// <summary>
        /// Returns true if the YAxisId property should be serialized.
        /// </summary>
        /// <returns>True if the property should be serialized.</returns>
        protected internal bool ShouldSerializeYAxisId()
        { return !object.Equals(this.YAxisId, Guid.Empty); }

		internal override void FixupAxisReferences(AxesCollection axes)
		{
            Axis a = null;

            // Skipped when neither the current axis nor the stored id supplies a non-empty Guid.
            if (this.ShouldSerializeXAxisId())
            {
                a = Series.AxisFromId(axes, this.XAxisId, this.XAxis);
                // A result that is not a NumericXAxis becomes null here, and the setter then
                // clears the stored id as well.
                this.XAxis = a as NumericXAxis;
        	}

            if (this.ShouldSerializeYAxisId())
            {
                a = Series.AxisFromId(axes, this.YAxisId, this.YAxis);
                // Same rule as for the X axis: anything other than a CategoryYAxis leaves YAxis
                // null and its id cleared.
                this.YAxis = a as CategoryYAxis;
			}
		}

        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            // Names are matched exactly and case-sensitively. Any other name is ignored.
            if (propName == "XAxis")
            {
                this.XAxis = result as NumericXAxis;
                // The id is written after the axis because the setter's null branch resets it; in
                // the reverse order, a result of the wrong type would lose its id. When setId is
                // true, result must not be null, because result.Id is read.
                if (setId)
                {
                    this.XAxisId = result.Id;
                }
            }
            else if (propName == "YAxis")
            {
                this.YAxis = result as CategoryYAxis;
                // Same order and the same non-null requirement as for XAxis.
                if (setId)
                {
                    this.YAxisId = result.Id;
                }
            }
        }

		#endregion

		#region Base class overrides

		#endregion
		#endregion
		#endregion
		#region Events
		#endregion
		#region Operators

		#endregion
	}
}
