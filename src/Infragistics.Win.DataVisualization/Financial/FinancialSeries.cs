using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Provides the basic support common to all financial series.
	/// </summary>
	public class FinancialSeries : Series
	{
		#region Private Members

		private Infragistics.Controls.Charts.FinancialSeries _FinancialSeriesImplementation = null;
		private Brush _NegativeBrush = null;
		private Guid _xAxisId = Guid.Empty;
		private Guid _yAxisId = Guid.Empty;
		private CategoryAxisBase _xAxis = null;
		private NumericYAxis _yAxis = null;
		private AssigningCategoryStyleEventHandler _seriesAssigningCategoryStyle = null;

		#endregion //Private Members	
    
		#region Internal Properties

		internal Infragistics.Controls.Charts.FinancialSeries Implementation
		{
			get
			{
				return this._FinancialSeriesImplementation;
			}
		}

		#endregion //Internal Properties	
    
		#region Constructor
		internal FinancialSeries(Infragistics.Controls.Charts.FinancialSeries FinancialSeriesImpl) : base (FinancialSeriesImpl)
		{
			this._FinancialSeriesImplementation = FinancialSeriesImpl;
		}
		#endregion //Constructor	
    
		#region Base Class Overrides

		#region Reset

		/// <summary>
		/// Resets properties to their default values.
		/// </summary>

		public void Reset()
		{
			this.ResetNegativeBrush();
			this.ResetOpenMemberPath();
			this.ResetHighMemberPath();
			this.ResetLowMemberPath();
			this.ResetCloseMemberPath();
			this.ResetVolumeMemberPath();
			this.ResetIsCustomCategoryStyleAllowed();
			this.ResetTransitionInMode();
			this.ResetIsTransitionInEnabled();
			this.ResetInternal();
		}

		#endregion //Reset

		#endregion //Base Class Overrides	

		#region Public Methods and Properties

		#region IsFinancial
		/// <summary>
		/// Gets a value indicating whether the series is a financial series.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsFinancial
		{
			get
			{
				return this._FinancialSeriesImplementation.IsFinancial;
			}
		}
		#endregion //IsFinancial

		#region NegativeBrush
		/// <summary>
		/// Gets or sets the Brush to render the data marker when the value is less than zero.
		/// </summary>
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialSeries_NegativeBrush_Property")]
		public Brush NegativeBrush
		{ 
			get 
			{ 
				return this._NegativeBrush;
			}
			set 
			{
				if (value != this._NegativeBrush)
				{
					this._NegativeBrush = value;
					this.Implementation.NegativeBrush = this._NegativeBrush == null ? null : Infragistics.Win.DataVisualization.Brush.ToBrush(this._NegativeBrush);
				} 
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeNegativeBrush()
		{
			return null != this.NegativeBrush;
		}

		/// <summary>
		///  Resets NegativeBrush to its default value.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Advanced )]
		public void ResetNegativeBrush()
		{
			this.NegativeBrush = null;
		}
		#endregion //NegativeBrush
	
		#region OpenMemberPath
		/// <summary>
		/// Gets or sets a value indicating the path to the data to be used for the open value.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialSeries_OpenMemberPath_Property")]
		[DefaultValue(null)]
		public string OpenMemberPath
		{ 
			get 
			{ 
				return this._FinancialSeriesImplementation.OpenMemberPath;
			}
			set 
			{ 
				this._FinancialSeriesImplementation.OpenMemberPath = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeOpenMemberPath()
		{
			return false == string.IsNullOrEmpty(this.OpenMemberPath);
		}

		/// <summary>
		///  Resets OpenMemberPath to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetOpenMemberPath()
		{
			this.OpenMemberPath = null;
		}
		#endregion //OpenMemberPath
    
		#region HighMemberPath
		/// <summary>
		/// Gets or sets indicating the path to the data to be used for the high value for the series.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialSeries_HighMemberPath_Property")]
		[DefaultValue(null)]
		public string HighMemberPath
		{ 
			get 
			{ 
				return this._FinancialSeriesImplementation.HighMemberPath;
			}
			set 
			{ 
				this._FinancialSeriesImplementation.HighMemberPath = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeHighMemberPath()
		{
			return false == string.IsNullOrEmpty(this.HighMemberPath);
		}

		/// <summary>
		///  Resets HighMemberPath to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetHighMemberPath()
		{
			this.HighMemberPath = null;
		}
		#endregion //HighMemberPath
    
		#region LowMemberPath
		/// <summary>
		/// Gets or sets a value indicating the path to the data to be used for the low value for the series.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialSeries_LowMemberPath_Property")]
		[DefaultValue(null)]
		public string LowMemberPath
		{ 
			get 
			{ 
				return this._FinancialSeriesImplementation.LowMemberPath;
			}
			set 
			{ 
				this._FinancialSeriesImplementation.LowMemberPath = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeLowMemberPath()
		{
			return false == string.IsNullOrEmpty(this.LowMemberPath);
		}

		/// <summary>
		///  Resets LowMemberPath to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetLowMemberPath()
		{
			this.LowMemberPath = null;
		}
		#endregion //LowMemberPath
	
		#region CloseMemberPath
		/// <summary>
		/// Gets or sets a value indicating the path to the data to be used for the close value for the series.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialSeries_CloseMemberPath_Property")]
		[DefaultValue(null)]
		public string CloseMemberPath
		{ 
			get 
			{ 
				return this._FinancialSeriesImplementation.CloseMemberPath;
			}
			set 
			{ 
				this._FinancialSeriesImplementation.CloseMemberPath = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeCloseMemberPath()
		{
			return false == string.IsNullOrEmpty(this.CloseMemberPath);
		}

		/// <summary>
		///  Resets CloseMemberPath to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetCloseMemberPath()
		{
			this.CloseMemberPath = null;
		}
		#endregion //CloseMemberPath
	
		#region VolumeMemberPath
		/// <summary>
		/// Gets or sets a value indicating the path to the data to be used for the volume value for the series.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialSeries_VolumeMemberPath_Property")]
		[DefaultValue(null)]
		public string VolumeMemberPath
		{ 
			get 
			{ 
				return this._FinancialSeriesImplementation.VolumeMemberPath;
			}
			set 
			{ 
				this._FinancialSeriesImplementation.VolumeMemberPath = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeVolumeMemberPath()
		{
			return false == string.IsNullOrEmpty(this.VolumeMemberPath);
		}

		/// <summary>
		///  Resets VolumeMemberPath to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetVolumeMemberPath()
		{
			this.VolumeMemberPath = null;
		}
		#endregion //VolumeMemberPath
	
		#region IsCustomCategoryStyleAllowed
		/// <summary>
		/// Gets or sets whether custom styles are allowed for categories.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialSeries_IsCustomCategoryStyleAllowed_Property")]
		public bool IsCustomCategoryStyleAllowed
		{ 
			get 
			{ 
				return this._FinancialSeriesImplementation.IsCustomCategoryStyleAllowed;
			}
			set 
			{ 
				this._FinancialSeriesImplementation.IsCustomCategoryStyleAllowed = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeIsCustomCategoryStyleAllowed()
		{
			return this.IsCustomCategoryStyleAllowed;
		}

		/// <summary>
		///  Resets IsCustomCategoryStyleAllowed to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetIsCustomCategoryStyleAllowed()
		{
			this.IsCustomCategoryStyleAllowed = false;
		}
		#endregion //IsCustomCategoryStyleAllowed
	
		#region TransitionInMode

        /// <summary>
        /// Gets or sets the transition animation mode used when the series appears.
        /// </summary>

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialSeries_TransitionInMode_Property")]
		public CategoryTransitionInMode TransitionInMode 
		{ 
			get 
			{ 
				return (CategoryTransitionInMode)this._FinancialSeriesImplementation.TransitionInMode;
			}
			set 
			{ 
				this._FinancialSeriesImplementation.TransitionInMode = (Infragistics.Controls.Charts.CategoryTransitionInMode)value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeTransitionInMode()
		{
			return this.TransitionInMode != CategoryTransitionInMode.Auto;
		}

		/// <summary>
		///  Resets TransitionInMode to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetTransitionInMode()
		{
			this.TransitionInMode = CategoryTransitionInMode.Auto;
		}
		#endregion //TransitionInMode
	
		#region IsTransitionInEnabled

		/// <summary>
		/// Gets or sets whether the series has a transition animation when it appears
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialSeries_IsTransitionInEnabled_Property")]
		public bool IsTransitionInEnabled 
		{ 
			get 
			{ 
				return this._FinancialSeriesImplementation.IsTransitionInEnabled;
			}
			set 
			{ 
				this._FinancialSeriesImplementation.IsTransitionInEnabled = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeIsTransitionInEnabled()
		{
			return this.IsTransitionInEnabled;
		}

		/// <summary>
		///  Resets IsTransitionInEnabled to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetIsTransitionInEnabled()
		{
			this.IsTransitionInEnabled = false;
		}
		#endregion //IsTransitionInEnabled
    
		#region GetCategoryItems
		public object[] GetCategoryItems(int orderedStartIndex, int orderedEndIndex)
		{
			return this._FinancialSeriesImplementation.GetCategoryItems(orderedStartIndex, orderedEndIndex);
		}
		#endregion //GetCategoryItems

		#region GetExactItemIndex

		/// <summary>
		/// Gets the index of the data value that is closest to the specified point.
		/// </summary>
		public double GetExactItemIndex(Point world)
		{
			return this._FinancialSeriesImplementation.GetExactItemIndex((Infragistics.Portable.Point)world);
		}

		#endregion //GetExactItemIndex

		#region GetItemIndex

		/// <summary>
		/// Gets the index of the item at the specified series coordinate.
		/// </summary>
		public int GetItemIndex( Point world)
		{
			return this._FinancialSeriesImplementation.GetItemIndex((Infragistics.Portable.Point)world);
		}
		#endregion //GetItemIndex
    
		#region GetItem

		/// <summary>
		/// Gets the item at the specified series coordinate.
		/// </summary>
		public object GetItem(Point world )
		{
			return this._FinancialSeriesImplementation.GetItem((Infragistics.Portable.Point)world);
		}

		#endregion //GetItem
    
		#region GetPreviousOrExactIndex

		/// <summary>
		/// Gets the index of the data value that is either equal to or just before the specified point.
		/// </summary>
		public int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
		{
			return this._FinancialSeriesImplementation.GetPreviousOrExactIndex((Infragistics.Portable.Point)world, skipUnknowns);
		}

		#endregion //GetPreviousOrExactIndex
    
		#region GetNextOrExactIndex

		/// <summary>
		/// Gets the index of the data value that is either equal to or just after the specified point.
		/// </summary>
		public int GetNextOrExactIndex(Point world, bool skipUnknowns )
		{
			return this._FinancialSeriesImplementation.GetNextOrExactIndex((Infragistics.Portable.Point)world, skipUnknowns);
		}
		#endregion //GetNextOrExactIndex

		#region GetOffsetValue
		/// <summary>
		/// Gets the x-axis offset value that is added to each item when plotting.
        /// </summary>
		public double GetOffsetValue()
		{
			return this._FinancialSeriesImplementation.GetOffsetValue();
		}
		#endregion //GetOffsetValue

		#region GetCategoryWidth
		/// <summary>
		/// Gets the category width that is used when plotting each item.
		/// </summary>
		public double GetCategoryWidth()
		{
			return this._FinancialSeriesImplementation.GetCategoryWidth();
		}
		#endregion //GetCategoryWidth

		#region GetSeriesValuePosition

		/// <summary>
		/// Gets the world position of the series value at the given world coordinates.
		/// </summary>
		public Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)this._FinancialSeriesImplementation.GetSeriesValuePosition((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesValuePosition

		#region GetSeriesValue

		/// <summary>
		/// Gets the value between the high and low values of the series at the given world coordinates. 
		/// </summary>
		public double GetSeriesValue(Point world , bool useInterpolation, bool skipUnknowns)
		{
			return this._FinancialSeriesImplementation.GetSeriesValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesValue

		#region GetSeriesHighValue

		/// <summary>
		/// Gets the high value of the series at the given world coordinates. 
		/// </summary>
		public double GetSeriesHighValue(Point world , bool useInterpolation, bool skipUnknowns)
		{
			return this._FinancialSeriesImplementation.GetSeriesHighValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesHighValue

		#region GetSeriesLowValue

		/// <summary>
		/// Gets the low value of the series at the given world coordinates. 
		/// </summary>
		public double GetSeriesLowValue(Point world , bool useInterpolation, bool skipUnknowns)
		{
			return this._FinancialSeriesImplementation.GetSeriesLowValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesLowValue

		#region GetSeriesCloseValue

		/// <summary>
		/// Gets the close value of the series at the given world coordinates. 
		/// </summary>
		public double GetSeriesCloseValue(Point world , bool useInterpolation, bool skipUnknowns)
		{
			return this._FinancialSeriesImplementation.GetSeriesCloseValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesCloseValue

		#region GetSeriesOpenValue

		/// <summary>
		/// Gets the open value of the series at the given world coordinates. 
		/// </summary>
		public double GetSeriesOpenValue(Point world , bool useInterpolation, bool skipUnknowns)
		{
			return this._FinancialSeriesImplementation.GetSeriesOpenValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesOpenValue

		#region GetSeriesVolumeValue

		/// <summary>
		/// Gets the volume value of the series at the given world coordinates. 
		/// </summary>
		public double GetSeriesVolumeValue(Point world , bool useInterpolation, bool skipUnknowns)
		{
			return this._FinancialSeriesImplementation.GetSeriesVolumeValue((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesVolumeValue

		#region GetSeriesHighValuePosition

		/// <summary>
		/// Gets the world position of the series high value at the given world coordinates.
		/// </summary>
		public Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)this._FinancialSeriesImplementation.GetSeriesHighValuePosition((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesHighValuePosition

		#region GetSeriesLowValuePosition

		/// <summary>
		/// Gets the world position of the series low value at the given world coordinates.
		/// </summary>
		public Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)this._FinancialSeriesImplementation.GetSeriesLowValuePosition((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesLowValuePosition

		#region GetSeriesOpenValuePosition

		/// <summary>
		/// Gets the world position of the series open value at the given world coordinates.
		/// </summary>
		public Point GetSeriesOpenValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)this._FinancialSeriesImplementation.GetSeriesOpenValuePosition((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesOpenValuePosition

		#region GetSeriesCloseValuePosition

		/// <summary>
		/// Gets the world position of the series close value at the given world coordinates.
		/// </summary>
		public Point GetSeriesCloseValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)this._FinancialSeriesImplementation.GetSeriesCloseValuePosition((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesCloseValuePosition

		#region GetSeriesVolumeValuePosition

		/// <summary>
		/// Gets the world position of the series volume value at the given world coordinates.
		/// </summary>
		public Point GetSeriesVolumeValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)this._FinancialSeriesImplementation.GetSeriesVolumeValuePosition((Infragistics.Portable.Point)world, useInterpolation, skipUnknowns);
		}
		#endregion //GetSeriesVolumeValuePosition

		#region XAxis

		/// <summary>
		/// Gets or sets the x-axis used by the series.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FinancialSeries_XAxis_Property")]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		public CategoryAxisBase XAxis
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
				}
				else
				{
					this.Implementation.XAxis = this._xAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeXAxis()
		{
			return this.XAxis != null;
		}

		/// <summary>
		///  Resets XAxis to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetXAxis()
		{
			this.XAxis = null;
		}
		#endregion //XAxis

		#region YAxis

		/// <summary>
		/// Gets or sets the y-axis used by the series.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("FinancialSeries_YAxis_Property")]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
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
				}
				else
				{
					this.Implementation.YAxis = this._yAxis.Implementation;
				}
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializeYAxis()
		{
			return this.YAxis != null;
		}

		/// <summary>
		///  Resets YAxis to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetYAxis()
		{
			this.YAxis = null;
		}
		#endregion //YAxis

		#region XAxisId
		/// <summary>
		/// The ID of the x-axis for this series
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public Guid XAxisId
		{
			get
			{
				if (this.XAxis != null)
				{
					return this.XAxis.Id;
				}
				return _xAxisId;
			}
			set
			{
				_xAxisId = value;
			}
		}
		protected internal bool ShouldSerializeXAxisId()
		{
			return false == object.Equals(this.XAxisId, Guid.Empty);
		}
		#endregion //XAxisId

		#region YAxisId
		/// <summary>
		/// The ID of the Y-axis for this series
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public Guid YAxisId
		{
			get
			{
				if (this.YAxis != null)
				{
					return this.YAxis.Id;
				}
				return _yAxisId;
			}
			set
			{
				_yAxisId = value;
			}
		}
		protected internal bool ShouldSerializeYAxisId()
		{
			return false == object.Equals(this.YAxisId, Guid.Empty);
		}
		#endregion //YAxisId

		#endregion //Public Methods and Properties

		#region Private Methods and Properties

		#region ResetInternal()*

		private void ResetInternal()
		{
			this.ResetXAxis();
			this.ResetYAxis();
		}

		#endregion //ResetInternal()*

		#endregion //Private Methods and Properties


		#region Events

		#region AssigningCategoryStyle

		private void RaiseSeriesAssigningCategoryStyle(object sender, Infragistics.Controls.Charts.AssigningCategoryStyleEventArgs args)
		{
			AssigningCategoryStyleEventArgs argsConverted = new AssigningCategoryStyleEventArgs(args);

			if (this._seriesAssigningCategoryStyle != null)
			{
				this._seriesAssigningCategoryStyle(this, argsConverted);
			}
		}

		/// <summary>
		/// Called when a data marker for a data point is being rendered, giving users a chance to customize it.
		/// </summary>
		public event AssigningCategoryStyleEventHandler AssigningCategoryStyle
		{
			add
			{
				bool wasEmpty = this._seriesAssigningCategoryStyle == null;
				this._seriesAssigningCategoryStyle += value;
				if (wasEmpty && this._seriesAssigningCategoryStyle != null)
				{
					this.Implementation.AssigningCategoryStyle += new Infragistics.Controls.Charts.AssigningCategoryStyleEventHandler(this.RaiseSeriesAssigningCategoryStyle);
				}
			}
			remove
			{
				this._seriesAssigningCategoryStyle -= value;
				if (this._seriesAssigningCategoryStyle == null)
				{
					this.Implementation.AssigningCategoryStyle -= new Infragistics.Controls.Charts.AssigningCategoryStyleEventHandler(this.RaiseSeriesAssigningCategoryStyle);
				}
			}
		}

		#endregion //AssigningCategoryStyle

		#endregion //Events

		#region Base Class Overrides
		#region FixupAxisReferences

		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;

			if (this.ShouldSerializeXAxisId())
			{
				axis = Series.AxisFromId(axes, this.XAxisId, this.XAxis);
				this.XAxis = axis as CategoryAxisBase;
			}
			if (this.ShouldSerializeYAxisId())
			{
				axis = Series.AxisFromId(axes, this.YAxisId, this.YAxis);
				this.YAxis = axis as NumericYAxis;
			}
		}

		#endregion

		#region SetAxisProperty

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "XAxis")
			{
				this.XAxis = result as CategoryAxisBase;
				if (setId)
				{
					this.XAxisId = result.Id;
				}
			}
			else
				if (propName == "YAxis")
				{
					this.YAxis = result as NumericYAxis;
					if (setId)
					{
						this.YAxisId = result.Id;
					}
				}
		}
		#endregion

		#endregion //Base Class Overrides	
	}

}
