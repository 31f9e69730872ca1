using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class HorizontalAnchoredCategorySeries : AnchoredCategorySeries
	{
		#region Constructor
		/// <summary>
		/// Constructs instances of the <see cref="HorizontalAnchoredCategorySeries"/>.
		/// </summary>
		/// <param name="HorizontalAnchoredCategorySeriesImpl">Implementation of the HorizontalAnchoredCategorySeries to wrap.</param>
		internal HorizontalAnchoredCategorySeries(Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries HorizontalAnchoredCategorySeriesImpl) : base(HorizontalAnchoredCategorySeriesImpl)
		{
			_HorizontalAnchoredCategorySeriesImplementation = HorizontalAnchoredCategorySeriesImpl;

		}
		#endregion
		#region Public Methods
		public void Reset()
		{
			ResetInternal();
		}
		public System.Drawing.Rectangle GetSeriesValueMarkerBoundingBox(System.Drawing.Point world)
		{
			

			return (System.Drawing.Rectangle)this._HorizontalAnchoredCategorySeriesImplementation.GetSeriesValueMarkerBoundingBox((Infragistics.Portable.Point)world);

		}
		public double GetOffsetValue()
		{
			

			return this._HorizontalAnchoredCategorySeriesImplementation.GetOffsetValue();
		}
		public double GetCategoryWidth()
		{
			

			return this._HorizontalAnchoredCategorySeriesImplementation.GetCategoryWidth();
		}
		public double GetSeriesValue(System.Drawing.Point world, bool useInterpolation, bool skipUnknowns)
		{
			

			return this._HorizontalAnchoredCategorySeriesImplementation.GetSeriesValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		public int GetPreviousOrExactIndex(System.Drawing.Point world, bool skipUnknowns)
		{
			

			return this._HorizontalAnchoredCategorySeriesImplementation.GetPreviousOrExactIndex((Infragistics.Portable.Point)world, skipUnknowns);
		}
		public int GetNextOrExactIndex(System.Drawing.Point world, bool skipUnknowns)
		{
			

			return this._HorizontalAnchoredCategorySeriesImplementation.GetNextOrExactIndex((Infragistics.Portable.Point)world, skipUnknowns);
		}
		public System.Drawing.Point GetSeriesValuePosition(System.Drawing.Point world, bool useInterpolation, bool skipUnknowns)
		{
			

			return (System.Drawing.Point)this._HorizontalAnchoredCategorySeriesImplementation.GetSeriesValuePosition((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		public object[] GetCategoryItems(int orderedStartIndex, int orderedEndIndex)
		{
			

			return this._HorizontalAnchoredCategorySeriesImplementation.GetCategoryItems(orderedStartIndex, orderedEndIndex);

		}
		#endregion

		internal Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries Implementation
		{
			get
			{
				return this._HorizontalAnchoredCategorySeriesImplementation;
			}
		}

		#region Members
		private Infragistics.Controls.Charts.HorizontalAnchoredCategorySeries _HorizontalAnchoredCategorySeriesImplementation;
		#endregion // Members



		private CategoryAxisBase _xAxis;
		/// <summary>
		/// Returns/sets the axis associated with the <see cref="HorizontalAnchoredCategorySeries"/> for showing the values of the data points along the X-axis.
		/// </summary>
		[LocalizedDescription("HorizontalAnchoredCategorySeries_XAxis_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CategoryAxisBase XAxis
		{
			get
			{
				return _xAxis;
			}
			set
			{
				_xAxis = value;
				if (_xAxis == null)
				{
					this.Implementation.XAxis = null;
					_xAxisId = Guid.Empty;
				}
				else
				{
					this.Implementation.XAxis = _xAxis.Implementation;
				}
			}
		}

		        /// <summary>
        /// Indicates if the <see cref="XAxis"/> has been set by the user and the property has not been reset.
        /// </summary>	
        /// <returns>True if the property has been set; false otherwise.</returns> 
        protected bool ShouldSerializeXAxis()
        {
            return this.XAxis != null;
        }
        /// <summary>
        /// Resets the <see cref="XAxis"/> property.
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
		        this.XAxis = null;
		}

		private NumericYAxis _yAxis;
		/// <summary>
		/// Returns/sets the axis associated with the <see cref="HorizontalAnchoredCategorySeries"/> for describing the values of the data points along the Y-axis.
		/// </summary>
		[LocalizedDescription("HorizontalAnchoredCategorySeries_YAxis_Property")]
		[LocalizedCategory("LC_Behavior")]

		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NumericYAxis YAxis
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
				}
				else
				{
					this.Implementation.YAxis = _yAxis.Implementation;
				}
			}
		}

		        /// <summary>
        /// Indicates if the <see cref="YAxis"/> has been set by the user and the property has not been reset.
        /// </summary>	
        /// <returns>True if the property has been set; false otherwise.</returns> 
        protected bool ShouldSerializeYAxis()
        {
            return this.YAxis != null;
        }
        /// <summary>
        /// Resets the <see cref="YAxis"/> property.
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
		        this.YAxis = null;
		}
		#region Events

		#endregion //Events

		#region Properties
		#region Public Properties

		private Guid _xAxisId = Guid.Empty;
		/// <summary>
		/// Internal member to persist an ID of Axis assigned to the series' XAxis member 
		/// in order to support auto-generated Axis scenarios.
		/// </summary>
		/// <remarks>
		/// <para class="body">The setter enables support for serialization/deserialization of the series.</para>
		/// </remarks>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid XAxisId
		{
			get
			{
				return (this.XAxis != null) ? this.XAxis.Id : _xAxisId;
			}
			set
			{
				_xAxisId = value;
			}
		}
		#region YAxisId
		private Guid _yAxisId = Guid.Empty;
		/// <summary>
		/// Internal member to persist an ID of Axis assigned to the series' YAxis member 
		/// in order to support auto-generated Axis scenarios.
		/// </summary>
		/// <remarks>
		/// <para class="body">The setter enables support for serialization/deserialization of the series.</para>
		/// </remarks>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid YAxisId
		{
			get
			{
				return (this.YAxis != null) ? this.YAxis.Id : _yAxisId;
			}
			set
			{
				_yAxisId = value;
			}
		}
		#endregion //YAxisId
		#endregion Public Properties
		#endregion //Properties

		#region Methods

		#region Public Methods

		#region Reset Methods

		#endregion Reset Methods

		#region ShouldSerialize Methods

		#region XAxisId

		/// <summary>
		/// Returns whether the ID for the XAxisId is not the Guid.Empty type value.
		/// </summary>
		/// <remarks>
		/// <para class="body">Internal use only to assist with enabling series serialization support.</para>
		/// </remarks>
		protected internal  bool ShouldSerializeXAxisId()
		{
			return !object.Equals(XAxisId, Guid.Empty);
		}
		#endregion //XAxisId

		#region YAxisId
		/// <summary>
		/// Returns whether the ID for the YAxisId is not the Guid.Empty type value.
		/// </summary>
		/// <remarks>
		/// <para class="body">Internal use only to assist with enabling series serialization support.</para>
		/// </remarks>
		protected internal  bool ShouldSerializeYAxisId()
		{
			return !object.Equals(YAxisId, Guid.Empty);
		}
		#endregion //YAxisId




		#endregion // ShouldSerialize Methods

		#endregion Public Methods

		#region Protected Methods

		#endregion //Protected Methods

		#region Internal Methods
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis result = null;
			if (ShouldSerializeXAxisId())
			{
				result = Series.AxisFromId(axes, this.XAxisId, XAxis);
				this.XAxis = result as CategoryAxisBase;

			}

			if (ShouldSerializeYAxisId())
			{
				result = Series.AxisFromId(axes, this.YAxisId, YAxis);
				this.YAxis = result as NumericYAxis;

			}





		}

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "XAxis")
			{
				this.XAxis = result as CategoryAxisBase;
				if (setId == true)
				{
					this.XAxisId = result.Id;
				}
			}


			if (propName == "YAxis")
			{
				this.YAxis = result as NumericYAxis;
				if (setId == true)
				{
					this.YAxisId = result.Id;
				}
			}



		}


		#endregion //Internal Methods

		#region Private Methods
		private void ResetInternal()
		{

			this.ResetXAxis();
			this.ResetYAxis();

		}
		#endregion //Private Methods

		#endregion //Methods
	}
}
