using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using Infragistics;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a scatter series.
	/// </summary>
	public class ScatterBase : MarkerSeries
	{
		#region Members
		private NumericXAxis _xAxis;
		private NumericYAxis _yAxis;
		private Infragistics.Controls.Charts.ScatterBase _ScatterBaseImplementation;


		private Brush _TrendLineBrush;

		/// <summary>
		/// Gets or sets an object that represents the X  axis to which the XValues of each data point are scaled. 
		/// </summary>
		[LocalizedDescription("ScatterBase_XAxis_Property")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		public NumericXAxis XAxis 
		{
			get
			{
				return this._xAxis;
			}
			set
			{			 
				this._xAxis = value;
				if (this._xAxis == null)
				{
					this.Implementation.XAxis = null;
					this._xAxisId = Guid.Empty;
					return;
				}
				
				this.Implementation.XAxis = this._xAxis.Implementation;
			}
		}

		/// <summary>
		/// Indicates whether the property value differs from the default value.
		/// </summary> 
		/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
		protected bool ShouldSerializeXAxis()
		{
			return (this.XAxis != null);
		}

		/// <summary>
		/// Resets the property to the default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}
		/// <summary>
		/// Gets or sets an object that represents the Y  axis to which the YValues of each data point are scaled. 
		/// </summary>
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[LocalizedDescription("ScatterBase_YAxis_Property")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		public NumericYAxis YAxis
		{
			get
			{
				return this._yAxis;
			}
			set
			{
				this._yAxis = value;
				if (this._yAxis == null)
				{
					this.Implementation.YAxis = null;
					this._yAxisId = Guid.Empty;
					return;
				}
				this.Implementation.YAxis = this._yAxis.Implementation;
			}
		}

		/// <summary>
		/// Indicates whether the property value differs from the default value.
		/// </summary>
		/// <returns>True, if the property value differs from the default value, otherwise false.</returns>
		protected bool ShouldSerializeYAxis()
		{
			return (this.YAxis != null);
		}


		/// <summary>
		/// Resets the property to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}

		/// <summary>
		/// Gets or sets the unique identifier for the <see cref="XAxis"/> property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property is mainly useful for object serialization where it is preferred over the actual <see cref="XAxis"/> object.
		/// If both a non-null <see cref="XAxis"/> and a non-empty <see cref="XAxisId"/> are set, then 
		/// <see cref="XAxis"/> wins out, and <see cref="XAxisId"/> is set to <see cref="XAxis"/>'s identifier.
		/// On the other hand, when object deserialization occurs, <see cref="XAxisId"/> is used to find the 
		/// corresponding object based on this unique identifier and then set the 
		/// <see cref="XAxis"/> property.
		/// </para>
		/// </remarks>
		private Guid _xAxisId = System.Guid.Empty;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public System.Guid XAxisId
		{
			get 
			{
				if (this.XAxis != null) { return this.XAxis.Id; }
				return _xAxisId; 
			}
			set
			{
				this._xAxisId = value;
			}
		}

		protected internal bool ShouldSerializeXAxisId()
		{
			return !object.Equals(this.XAxisId,System.Guid.Empty);
		}
		/// <summary>
		/// Gets or sets the unique identifier for the <see cref="YAxis"/> property.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property is mainly useful for object serialization where it is preferred over the actual <see cref="YAxis"/> object.
		/// If both a non-null <see cref="YAxis"/> and a non-empty <see cref="YAxisId"/> are set, then 
		/// <see cref="YAxis"/> wins out, and <see cref="YAxisId"/> is set to <see cref="YAxis"/>'s identifier.
		/// On the other hand, when object deserialization occurs, <see cref="YAxisId"/> is used to find the 
		/// corresponding object based on this unique identifier and then set the 
		/// <see cref="YAxis"/> property.
		/// </para>
		/// </remarks>
		private Guid _yAxisId = System.Guid.Empty;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public System.Guid YAxisId
		{
			get 
			{
				if (this.YAxis != null) { return this.YAxis.Id; }
				return _yAxisId; 
			}
			set
			{
				this._yAxisId = value;
			}
		}

		protected internal bool ShouldSerializeYAxisId()
		{
			return !object.Equals(this.YAxisId,System.Guid.Empty);
		}

		/// <summary>
		/// Specialized method used as part of the deserialization process to fixup axis references. 
		/// </summary> 
		/// <param name="axes">A collection of axes to search.</param>
		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis a = null;

			if (this.ShouldSerializeXAxisId())
			{
				a = Series.AxisFromId(axes, this.XAxisId, this.XAxis);
				this.XAxis = a as NumericXAxis;
			}

			if (this.ShouldSerializeYAxisId())
			{
				a = Series.AxisFromId(axes, this.YAxisId, this.YAxis);
				this.YAxis = a as NumericYAxis;
			}

		}

		/// <summary>
		/// Specialized method used for binding an axis to this series' property. Used for deserialization and when
		/// creating components from the editor, so setting <code>setId</code> is generally not required..
		/// </summary> 
		/// <param name="propName">The name of the property to set</param>
		/// <param name="result">The axis to bind to the property</param>
		/// <param name="setId">Whether or not to set the property ID. </param>
		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "XAxis")
			{
				this.XAxis = result as NumericXAxis;
				if (setId)
				{
					this.XAxisId = result.Id;
				}				
			}
			else if (propName == "YAxis")
			{
				this.YAxis = result as NumericYAxis;
				if (setId)
				{
				   this.YAxisId = result.Id;
				}
			}
		}
		private void ResetInternal()
		{
			this.ResetXAxis();
			this.ResetYAxis();
		}
		internal Infragistics.Controls.Charts.ScatterBase Implementation
		{
			get
			{
				return this._ScatterBaseImplementation;
			}
		}

		#endregion //Members

		#region Constructor
			internal ScatterBase(Infragistics.Controls.Charts.ScatterBase ScatterBaseImpl) : base(ScatterBaseImpl)
		{
			this._ScatterBaseImplementation = ScatterBaseImpl;
		}
		#endregion //Constructor

		#region Properties

			#region Reset

		/// <summary>
	/// Resets the value of all properties of this object to their defaults.
	/// </summary> 
	public void Reset()
	{
		this.ResetXMemberPath();
		this.ResetYMemberPath();
		this.ResetTrendLineType();
		this.ResetTrendLineBrush();
		this.ResetTrendLineThickness();
		this.ResetTrendLinePeriod();
		this.ResetTrendLineZIndex();
		this.ResetMaximumMarkers();
		this.ResetInternal();
	}
		#endregion //Reset

			#region IsScatter

	/// <summary>
    /// Indicates if the data series is a scatter series.
    /// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public bool IsScatter
	{
		get
		{
			return this._ScatterBaseImplementation.IsScatter;
		}
	}
			#endregion //IsScatter

			#region XMemberPath
		/// <summary>
		/// Gets/sets the XMemberPath of the series.
		/// </summary>
	[DefaultValue(default(string))]
	[LocalizedDescription("ScatterBase_XMemberPath_Property")]
	[LocalizedCategory("LC_Behavior")]
	public string XMemberPath
	{
		get
		{
			return this._ScatterBaseImplementation.XMemberPath;
		}
		set
		{
			this._ScatterBaseImplementation.XMemberPath = value;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeXMemberPath()
	{
		return !string.IsNullOrEmpty(this.XMemberPath);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetXMemberPath()
	{
		this.XMemberPath = null;
	}
			#endregion //XMemberPath

			#region YMemberPath
		/// <summary>
		/// Gets/sets the index of the column in the ItemsSource that contains the YMemberPath value in the series.
		/// </summary>
	[DefaultValue(default(string))]
	[LocalizedDescription("ScatterBase_YMemberPath_Property")]
	[LocalizedCategory("LC_Behavior")]
	public string YMemberPath
	{
		get
		{
			return this._ScatterBaseImplementation.YMemberPath;
		}
		set
		{
			this._ScatterBaseImplementation.YMemberPath = value;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeYMemberPath()
	{
		return !string.IsNullOrEmpty(this.YMemberPath);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetYMemberPath()
	{
		this.YMemberPath = null;
	}
			#endregion //YMemberPath

			#region TrendLineType
		/// <summary>
		/// Gets/sets the TrendLineType used in the series.
		/// </summary>
	[LocalizedDescription("ScatterBase_TrendLineType_Property")]
	[LocalizedCategory("LC_Behavior")]
	public TrendLineType TrendLineType
	{
		get
		{
			return this._ScatterBaseImplementation.TrendLineType;
		}
		set
		{
			this._ScatterBaseImplementation.TrendLineType = value;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeTrendLineType()
	{
		return !(this.TrendLineType == Infragistics.Win.DataVisualization.TrendLineType.None);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetTrendLineType()
	{
		this.TrendLineType = Infragistics.Win.DataVisualization.TrendLineType.None;
	}
			#endregion //TrendLineType

			#region TrendLineBrush
		/// <summary>
		/// Gets/sets the internal brush used to determine the trend line stroke in the series.
		/// </summary>
	[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
	[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
	[LocalizedDescription("ScatterBase_TrendLineBrush_Property")]
	[LocalizedCategory("LC_Behavior")]
	public Brush TrendLineBrush
	{
		get
		{
			return this._TrendLineBrush;
		}
		set
		{
			if(value != this._TrendLineBrush)
			{
				this._TrendLineBrush = value;
				this.Implementation.TrendLineBrush = this._TrendLineBrush == null ? null : Infragistics.Win.DataVisualization.Brush.ToBrush(_TrendLineBrush);
			}
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeTrendLineBrush()
	{
		return !(this.TrendLineBrush == null);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetTrendLineBrush()
	{
		this.TrendLineBrush = null;
	}
			#endregion //TrendLineBrush

			#region ActualTrendLineBrush
		/// <summary>
		/// Gets the default resolved trend line brush based on the brush and palette brush setting.
		/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
	[Browsable(false)]
	public Brush ActualTrendLineBrush
	{
		get
		{
			return Brush.FromBrush(this._ScatterBaseImplementation.ActualTrendLineBrush);
		}
	}
			#endregion //ActualTrendLineBrush

			#region TrendLineThickness
		/// <summary>
		/// Gets/sets the thickness of the trend line.
		/// </summary>
	[LocalizedDescription("ScatterBase_TrendLineThickness_Property")]
	[LocalizedCategory("LC_Behavior")]
	public double TrendLineThickness
	{
		get
		{
			return this._ScatterBaseImplementation.TrendLineThickness;
		}
		set
		{
			this._ScatterBaseImplementation.TrendLineThickness = value;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeTrendLineThickness()
	{
		return !(this.TrendLineThickness == 1.5);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetTrendLineThickness()
	{
		this.TrendLineThickness = 1.5;
	}
			#endregion //TrendLineThickness

			#region TrendLinePeriod
		/// <summary>
		/// Gets/sets the period used to calculate the trend line.
		/// </summary>
	[LocalizedDescription("ScatterBase_TrendLinePeriod_Property")]
	[LocalizedCategory("LC_Behavior")]
	public int TrendLinePeriod
	{
		get
		{
			return this._ScatterBaseImplementation.TrendLinePeriod;
		}
		set
		{
			this._ScatterBaseImplementation.TrendLinePeriod = value;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeTrendLinePeriod()
	{
		return !(this.TrendLinePeriod == 7);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetTrendLinePeriod()
	{
		this.TrendLinePeriod = 7;
	}
			#endregion //TrendLinePeriod

			#region TrendLineZIndex
		/// <summary>
		/// Gets/sets the z index of the trend line, relative to the series itself.
		/// </summary>
	[LocalizedDescription("ScatterBase_TrendLineZIndex_Property")]
	[LocalizedCategory("LC_Behavior")]
	public int TrendLineZIndex
	{
		get
		{
			return this._ScatterBaseImplementation.TrendLineZIndex;
		}
		set
		{
			this._ScatterBaseImplementation.TrendLineZIndex = value;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeTrendLineZIndex()
	{
		return !(this.TrendLineZIndex == 1001);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetTrendLineZIndex()
	{
		this.TrendLineZIndex = 1001;
	}
			#endregion //TrendLineZIndex

			#region MaximumMarkers
		/// <summary>
		/// Gets/sets the maximum total markers to render in the series.  To turn off any visible markers, set this value to 0.
		/// </summary>
	[LocalizedDescription("ScatterBase_MaximumMarkers_Property")]
	[LocalizedCategory("LC_Behavior")]
	public int MaximumMarkers
	{
		get
		{
			return this._ScatterBaseImplementation.MaximumMarkers;
		}
		set
		{
			this._ScatterBaseImplementation.MaximumMarkers = value;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeMaximumMarkers()
	{
		return !(this.MaximumMarkers == 400);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetMaximumMarkers()
	{
		this.MaximumMarkers = 400;
	}
			#endregion //MaximumMarkers


		#endregion //Properties

		#region Methods
			
			#region GetItem

        /// <summary>
        /// Gets the data item at the given world coordinate within the series, relative to the viewport.
        /// </summary>
        /// <returns>The data item at the given world coordinate.</returns>
	public object GetItem(Point world)
	{
		return this._ScatterBaseImplementation.GetItem((Infragistics.Portable.Point)world);
	}
			#endregion //GetItem
			
			#region GetItemIndex

        /// <summary>
        /// Gets the index of the data item at the given world coordinate within the series, relative to the viewport.
        /// </summary>
        /// <returns>The data item index at the given world coordinate.</returns>
	public int GetItemIndex(Point world)
	{
		return this._ScatterBaseImplementation.GetItemIndex((Infragistics.Portable.Point)world);
	}
			#endregion //GetItemIndex
			
			#region ScrollIntoView

        /// <summary>
        /// Scrolls the given item into view, brings it into focus; only there is only a partial scroll into view, the nearest
        /// full set of complete items/indices is scrolled into view.
        /// Returns true if item is in view; False if fails to scroll item into view, for example, the item does not exist 
        /// in the series.
        /// </summary>
	public bool ScrollIntoView(object item)
	{
		return this._ScatterBaseImplementation.ScrollIntoView(item);
	}
		#endregion //ScrollIntoView

		#endregion //Methods
	}
}
