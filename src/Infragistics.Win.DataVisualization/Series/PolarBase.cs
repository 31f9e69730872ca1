using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;
using System.Drawing.Design;
namespace Infragistics.Win.DataVisualization{
	/// <summary>
	///  A base class for all series that are drawn in Polar space.
	/// </summary>
	public class PolarBase : MarkerSeries
	{
		#region Members

		System.Guid _angleAxisId = System.Guid.Empty;

		System.Guid _radiusAxisId = System.Guid.Empty ;

		#endregion 
	
		NumericAngleAxis _angleAxis;

		NumericRadiusAxis _radiusAxis;

		private Infragistics.Controls.Charts.PolarBase _PolarBaseImplementation;

		internal Infragistics.Controls.Charts.PolarBase Implementation
		{
			get
			{
				return this._PolarBaseImplementation;
			}
		}

		internal PolarBase(Infragistics.Controls.Charts.PolarBase PolarBaseImpl) : base(PolarBaseImpl)
		{
			this._PolarBaseImplementation = PolarBaseImpl;
		}

		#region Public methods

		/// <summary>
		/// Calls all the Reset methods on all properties of this series. 
		/// Note: Use this method to restore defaults when setting properties in the designer.
		/// </summary>
		public void Reset()
		{
			this.ResetAngleMemberPath();
			this.ResetRadiusMemberPath();
			this.ResetUseCartesianInterpolation();
			this.ResetMaximumMarkers();
			this.ResetTrendLineType();
			this.ResetTrendLineBrush();
			this.ResetTrendLineThickness();
			this.ResetTrendLinePeriod();
			this.ResetTrendLineZIndex();
			this.ResetClipSeriesToBounds();
			this.ResetInternal();
		}

		/// <summary>
		/// Scrolls the series to display the given item.
		/// </summary>
		public bool ScrollIntoView(object item)
		{
			return this._PolarBaseImplementation.ScrollIntoView(item);
		}

		/// <summary>
		/// Gets the item that is closest to the given world position.
		/// </summary>
		public object GetItem(Point world)
		{
			return this._PolarBaseImplementation.GetItem((Infragistics.Portable.Point)world);
		}

		/// <summary>
		/// Gets the index of the item that is closest to the given world position.
		/// </summary>
		public int GetItemIndex(Point world)
		{
			return this._PolarBaseImplementation.GetItemIndex((Infragistics.Portable.Point)world);
		}

		#endregion // Public methods


		#region Public Properties

		/// <summary>
		///  Returns Whether this series draws in Polar space or not
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsPolar
		{
			get
			{
				return this._PolarBaseImplementation.IsPolar;
			}
		}

		#region AngleMemberPath

		/// <summary>
		/// Gets or Sets an angle MemberPath to bind to. This member path is an alternative to
		/// the IsCategoryScattered and IsPolar properties.
		/// </summary>
		[LocalizedDescription("PolarBase_AngleMemberPath_Property")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(null)]
		public string AngleMemberPath
		{
			get
			{
				return this._PolarBaseImplementation.AngleMemberPath;
			}
			set
			{
				this._PolarBaseImplementation.AngleMemberPath = value;
			}
		}

        /// <summary>
        /// Indicates whether the AngleMemberPath should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeAngleMemberPath()
		{
			return !string.IsNullOrEmpty(this.AngleMemberPath);
		}

		/// <summary>
        /// Resets the AngleMemberPath property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAngleMemberPath()
		{
			this.AngleMemberPath = null;
		}
		#endregion 

		#region RadiusMemberPath

		/// <summary>
		/// Gets or Sets an radius MemberPath to bind to. This member path is an alternative to
		/// the IsCategoryScattered and IsPolar properties.
		/// </summary>
		[LocalizedDescription("PolarBase_RadiusMemberPath_Property")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(null)]
		public string RadiusMemberPath
		{
			get
			{
				return this._PolarBaseImplementation.RadiusMemberPath;
			}
			set
			{
				this._PolarBaseImplementation.RadiusMemberPath = value;
			}
		}

        /// <summary>
        /// Indicates whether the RadiusMemberPath should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeRadiusMemberPath()
		{
			return !string.IsNullOrEmpty(this.RadiusMemberPath);
		}

		/// <summary>
        /// Resets the RadiusMemberPath property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusMemberPath()
		{
			this.RadiusMemberPath = null;
		}
		#endregion 

		#region UseCartesianInterpolation

		/// <summary>
		/// Determines whether to use cartesian or polar interpolation for the connecting lines. Polar interpolation
		/// will always follow the angle around the circle, which may not (but usually does) provide the shortest
		/// distance between points.
		/// </summary>
		[LocalizedDescription("PolarBase_UseCartesianInterpolation_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool UseCartesianInterpolation
		{
			get
			{
				return this._PolarBaseImplementation.UseCartesianInterpolation;
			}
			set
			{
				this._PolarBaseImplementation.UseCartesianInterpolation = value;
			}
		}

        /// <summary>
        /// Indicates whether the UseCartesianInterpolation should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeUseCartesianInterpolation()
		{
			return !this.UseCartesianInterpolation;
		}

		/// <summary>
        /// Resets the UseCartesianInterpolation property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetUseCartesianInterpolation()
		{
			this.UseCartesianInterpolation = true;
		}
		#endregion 

		#region MaximumMarkers

		/// <summary>
		/// Maximum number of markers to draw for a given shape.
		/// </summary>
		[LocalizedDescription("PolarBase_MaximumMarkers_Property")]
		[LocalizedCategory("LC_Behavior")]
		public int MaximumMarkers
		{
			get
			{
				return this._PolarBaseImplementation.MaximumMarkers;
			}
			set
			{
				this._PolarBaseImplementation.MaximumMarkers = value;
			}
		}

        /// <summary>
        /// Indicates whether the MaximumMarkers should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeMaximumMarkers()
		{
			return this.MaximumMarkers != 400;
		}

		/// <summary>
        /// Resets the MaximumMarkers property to its default value.
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMaximumMarkers()
		{
			this.MaximumMarkers = 400;
		}
		#endregion 

		#region TrendLineType

		/// <summary>
		/// Gets or sets whether to display a trend line for the series.
		/// </summary>
		/// <value>TrendLineType value.</value>
		/// <remarks>
		/// <para class="body">This property determines what type of Trend Line to display, if any. Among
		/// other options, you can display a simple Trend Line or an Exponential Trend Line. </para>
		/// </remarks>
		[LocalizedDescription("PolarBase_TrendLineType_Property")]
		[LocalizedCategory("LC_Behavior")]
		public TrendLineType TrendLineType
		{
			get
			{
				return this._PolarBaseImplementation.TrendLineType;
			}
			set
			{
				this._PolarBaseImplementation.TrendLineType = value;
			}
		}

        /// <summary>
        /// Indicates whether the TrendLineType should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeTrendLineType()
		{
			return this.TrendLineType != TrendLineType.None;
		}

		/// <summary>
        /// Resets the TrendLineType property to its default value.
		/// </summary>
		/// <seealso cref="TrendLineType"/>

        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineType()
		{
			this.TrendLineType = TrendLineType.None;
		}
		#endregion 

		#region TrendLineBrush

		private Brush _TrendLineBrush;

		/// <summary>
		/// Retrieves the Trend Line Stroke for trend lines.
		/// </summary>
		/// <remarks>
		/// <para class="body">Allows you to set the color of the trend line for the series. A trend line,


		/// drawn in addition to a short marker, is sometimes used for exploring data.</para>

		/// </remarks>
		[LocalizedDescription("PolarBase_TrendLineBrush_Property")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[LocalizedCategory("LC_Behavior")]
		public Brush TrendLineBrush
		{
			get
			{
				return this._TrendLineBrush;
			}
			set
			{
				if (value != this._TrendLineBrush)
				{
					this._TrendLineBrush = value;
					this.Implementation.TrendLineBrush = _TrendLineBrush == null ? null : Brush.ToBrush(_TrendLineBrush);
				}
			}
		}

        /// <summary>
        /// Indicates whether the TrendLineBrush should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeTrendLineBrush()
		{
			return this.TrendLineBrush != null;
		}

		/// <summary>
        /// Resets the TrendLineBrush property to its default value.
		/// </summary>
		/// <seealso cref="TrendLineBrush"/>

        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineBrush()
		{
			this.TrendLineBrush = null;
		}
		#endregion 

		#region ActualTrendLineBrush

		/// <summary>
		/// Retrieves the actual trend line brush used. If the user has set <see cref="TrendLineBrush"/> then
		/// the Actual equals that, otherwise it is the brush of the marker type being used.
		/// </summary>
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualTrendLineBrush
		{
			get
			{
				return Brush.FromBrush(this._PolarBaseImplementation.ActualTrendLineBrush);
			}
		}
		#endregion 

		#region TrendLineThickness

		/// <summary>
		/// Gets or sets the thickness of the TrendLine drawn for the series.
		/// </summary>
		[LocalizedDescription("PolarBase_TrendLineThickness_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double TrendLineThickness
		{
			get
			{
				return this._PolarBaseImplementation.TrendLineThickness;
			}
			set
			{
				this._PolarBaseImplementation.TrendLineThickness = value;
			}
		}

        /// <summary>
        /// Indicates whether the TrendLineThickness should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeTrendLineThickness()
		{
			return this.TrendLineThickness != 1.5;
		}

		/// <summary>
        /// Resets the TrendLineThickness property to its default value.
		/// </summary>
		/// <seealso cref="TrendLineThickness"/>

        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineThickness()
		{
			this.TrendLineThickness = 1.5;
		}
		#endregion 

		#region TrendLinePeriod

		/// <summary>
		/// Sets or gets how many points should be used for calculation.
		/// </summary>
		[LocalizedDescription("PolarBase_TrendLinePeriod_Property")]
		[LocalizedCategory("LC_Behavior")]
		public int TrendLinePeriod
		{
			get
			{
				return this._PolarBaseImplementation.TrendLinePeriod;
			}
			set
			{
				this._PolarBaseImplementation.TrendLinePeriod = value;
			}
		}

        /// <summary>
        /// Indicates whether the TrendLinePeriod should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeTrendLinePeriod()
		{
			return this.TrendLinePeriod != 7;
		}

		/// <summary>
        /// Resets the TrendLinePeriod property to its default value.
		/// </summary>
		/// <seealso cref="TrendLinePeriod"/>

        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLinePeriod()
		{
			this.TrendLinePeriod = 7;
		}
		#endregion 

		#region TrendLineZIndex

		/// <summary>
		/// Determines whether the TrendLine appears in front of other series (higher zIndex means closer to user)
		/// </summary>
		[LocalizedDescription("PolarBase_TrendLineZIndex_Property")]
		[LocalizedCategory("LC_Behavior")]
		public int TrendLineZIndex
		{
			get
			{
				return this._PolarBaseImplementation.TrendLineZIndex;
			}
			set
			{
				this._PolarBaseImplementation.TrendLineZIndex = value;
			}
		}

        /// <summary>
        /// Indicates whether the TrendLineZIndex should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeTrendLineZIndex()
		{
			return this.TrendLineZIndex != 1;
		}

		/// <summary>
        /// Resets the TrendLineZIndex property to its default value.
		/// </summary>
		/// <seealso cref="TrendLineZIndex"/>

        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTrendLineZIndex()
		{
			this.TrendLineZIndex = 1;
		}
		#endregion 

		#region ClipSeriesToBounds

		/// <summary>
		/// Whether series clip their rendering to the series bounds
		/// </summary>
		[LocalizedDescription("PolarBase_ClipSeriesToBounds_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool ClipSeriesToBounds
		{
			get
			{
				return this._PolarBaseImplementation.ClipSeriesToBounds;
			}
			set
			{
				this._PolarBaseImplementation.ClipSeriesToBounds = value;
			}
		}

        /// <summary>
        /// Indicates whether the ClipSeriesToBounds should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeClipSeriesToBounds()
		{
			return this.ClipSeriesToBounds;
		}

		/// <summary>
        /// Resets the ClipSeriesToBounds property to its default value.
		/// </summary>
		/// <seealso cref="ClipSeriesToBounds"/>

        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetClipSeriesToBounds()
		{
			this.ClipSeriesToBounds = false;
		}
		#endregion 

		#region AngleAxis

		[LocalizedCategory("LC_Behavior")]
		
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("PolarBase_AngleAxis_Property")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		public NumericAngleAxis AngleAxis
		{
			get
			{
				return this._angleAxis;
			}
			set
			{
				this._angleAxis = value;
				

				if (this._angleAxis == null)
				{
					this.Implementation.AngleAxis = null;
					this._angleAxisId = System.Guid.Empty;
					return;
				}
				this.Implementation.AngleAxis = this._angleAxis.Implementation;
			}
		}

        /// <summary>
        /// Indicates whether the AngleAxis should be serialized. For internal use only.
        /// </summary>
		protected bool ShouldSerializeAngleAxis()
		{
			return AngleAxis != null;
		}

        /// <summary>
        /// Resets the AngleAxis property to its default value.
        /// </summary>
		/// <seealso cref="AngleAxis"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAngleAxis()
		{
			this.AngleAxis = null;
		}

		#endregion

		#region RadiusAxis

		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[LocalizedDescription("PolarBase_RadiusAxis_Property")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NumericRadiusAxis RadiusAxis
		{
			get
			{
				return this._radiusAxis;
			}
			set
			{
				this._radiusAxis = value;
				

				if (this._radiusAxis == null)
				{
					this.Implementation.RadiusAxis = null;
					this._radiusAxisId = System.Guid.Empty;
					return;
				}
				this.Implementation.RadiusAxis = this._radiusAxis.Implementation;
			}
		}

        /// <summary>
        /// Indicates whether the RadiusAxis should be serialized. For internal use only.
        /// </summary>
		protected bool ShouldSerializeRadiusAxis()
		{
			return RadiusAxis != null;
		}

        /// <summary>
        /// Resets the RadiusAxis property to its default value.
        /// </summary>
		/// <seealso cref="RadiusAxis"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusAxis()
		{
			this.RadiusAxis = null;
		}

		#endregion

		#region Axis operations

		#region AngleAxisId

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public System.Guid AngleAxisId
		{
			get
			{
				if (AngleAxis != null)
				{
					return AngleAxis.Id;
				}

				return this._angleAxisId;
			}
			set
			{
				this._angleAxisId = value;
			}
		}

        /// <summary>
        /// Indicates whether the AngleAxisId should be serialized. For internal use only.
        /// </summary>
		protected internal bool ShouldSerializeAngleAxisId()
		{
			return !System.Guid.Equals(AngleAxisId, System.Guid.Empty);
		}

		#endregion

		#region RadiusAxisId

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public System.Guid RadiusAxisId
		{
			get
			{
				if (RadiusAxis != null)
				{
					return RadiusAxis.Id;
				}

				return this._radiusAxisId;
			}
			set
			{
				this._radiusAxisId = value;
			}
		}

        /// <summary>
        /// Indicates whether the RadiusAxisId should be serialized. For internal use only.
        /// </summary>
		protected internal bool ShouldSerializeRadiusAxisId()
		{
			return !System.Guid.Equals(RadiusAxisId, System.Guid.Empty);
		}

		#endregion

		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;

			if (ShouldSerializeAngleAxisId())
			{
				axis = Series.AxisFromId(axes, AngleAxisId, AngleAxis);
				AngleAxis = axis as NumericAngleAxis;
			}
			if (ShouldSerializeRadiusAxisId())
			{
				axis = Series.AxisFromId(axes, RadiusAxisId, RadiusAxis);
				RadiusAxis = axis as NumericRadiusAxis;
			}
		}

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "AngleAxis")
			{
				this.AngleAxis = result as NumericAngleAxis;
				if (setId)
				{
					this.AngleAxisId = result.Id;
				}
			}
			else if (propName == "RadiusAxis")
			{
				this.RadiusAxis = result as NumericRadiusAxis;
				if (setId)
				{
					this.RadiusAxisId = result.Id;
				}
			}
		}

		private void ResetInternal()
		{
			ResetAngleAxis();
			ResetRadiusAxis();
		}

		#endregion

		#endregion // Public properties
	}
}
