using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Provides common logic for RadialSeries business objects that combine into one visualization.
	/// </summary>
	public abstract class RingSeriesBase : IDisposable
	{
		#region RingSeriesBase Members

		/// <summary>
		/// Resets all properties of the <see cref="RingSeriesBase"/> class including data binding-related properties.
		/// </summary>
		public void Reset()
		{
			this.ResetValueMemberPath();
			this.ResetLabelMemberPath();
			this.ResetLegendLabelMemberPath();
			this.ResetLabelsPosition();
			this.ResetLeaderLineVisibility();
			this.ResetLeaderLineType();
			this.ResetLeaderLineMargin();
			this.ResetOthersCategoryType();
			this.ResetOthersCategoryText();
			this.ResetLabelExtent();
			this.ResetStartAngle();
			this.ResetFontBrush();
			this.ResetIsSurfaceInteractionDisabled();
			this.ResetRadiusFactor();

			this.ResetInternal();
		}

		/// <summary>
		/// Gets or sets the path to the property used as the value member.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="ValueMemberPath"/>.</para></remarks>
		[DefaultValue(null)]
		[LocalizedDescription("RingSeriesBase_ValueMemberPath_Property")]
		[LocalizedCategory("LC_Behavior")]
		public String ValueMemberPath
		{
			get
			{
				return this._RingSeriesBaseImplementation.ValueMemberPath;
			}
			set
			{
				this._RingSeriesBaseImplementation.ValueMemberPath = value;
			}
		}

		/// <summary>
		/// Checks if the value member path has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeValueMemberPath()
		{
			return !string.IsNullOrEmpty(this.ValueMemberPath);
		}

		/// <summary>
		/// Reset the value member path to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueMemberPath()
		{
			this.ValueMemberPath = null;
		}

		/// <summary>
		/// Gets or sets the path to the property used as the label member.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="LabelMemberPath"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_LabelMemberPath_Property")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(null)]
		public string LabelMemberPath
		{
			get
			{
				return this._RingSeriesBaseImplementation.LabelMemberPath;
			}
			set
			{
				this._RingSeriesBaseImplementation.LabelMemberPath = value;
			}
		}

		/// <summary>
		/// Checks if the label member path has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelMemberPath()
		{
			return !string.IsNullOrEmpty(this.LabelMemberPath);
		}

		/// <summary>
		/// Reset the label member path to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelMemberPath()
		{
			this.LabelMemberPath = null;
		}

		/// <summary>
		/// Gets or sets the path to the property used as the legend label member.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="LegendLabelMemberPath"/>.</para></remarks>
		[DefaultValue(null)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RingSeriesBase_LegendLabelMemberPath_Property")]
		public string LegendLabelMemberPath
		{
			get
			{
				return this._RingSeriesBaseImplementation.LegendLabelMemberPath;
			}
			set
			{
				this._RingSeriesBaseImplementation.LegendLabelMemberPath = value;
			}
		}

		/// <summary>
		/// Checks if the legend label member path has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLegendLabelMemberPath()
		{
			return !string.IsNullOrEmpty(this.LegendLabelMemberPath);
		}

		/// <summary>
		/// Reset the legend label member path to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLegendLabelMemberPath()
		{
			this.LegendLabelMemberPath = null;
		}

		/// <summary>
		/// Gets or sets the position of the labels in relation to the pie slices; value is of the LabelsPosition enumeration.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="LabelsPosition"/>.</para></remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RingSeriesBase_LabelsPosition_Property")]
		public LabelsPosition LabelsPosition
		{
			get
			{
				return (LabelsPosition)this._RingSeriesBaseImplementation.LabelsPosition;
			}
			set
			{
				this._RingSeriesBaseImplementation.LabelsPosition = (Controls.Charts.LabelsPosition)value;
			}
		}

		/// <summary>
		/// Checks if the labels position has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelsPosition()
		{
			return !(this.LabelsPosition == LabelsPosition.Center);
		}

		/// <summary>
		/// Reset the labels position to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelsPosition()
		{
			this.LabelsPosition = LabelsPosition.Center;
		}

		/// <summary>
		/// Gets or sets whether leader lines should be drawn for Pie Slices; value is of the Infragistics.Portable.Components.UI.Visibility enumeration.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="LeaderLineVisibility"/>.</para></remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RingSeriesBase_LeaderLineVisibility_Property")]
		public Portable.Components.UI.Visibility LeaderLineVisibility
		{
			get
			{
				return this._RingSeriesBaseImplementation.LeaderLineVisibility;
			}
			set
			{
				this._RingSeriesBaseImplementation.LeaderLineVisibility = value;
			}
		}

		/// <summary>
		/// Checks if the leader lines visibility has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLeaderLineVisibility()
		{
			return (LeaderLineVisibility != Portable.Components.UI.Visibility.Visible);
		}

		/// <summary>
		/// Reset the leader lines visibility to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLeaderLineVisibility()
		{
			LeaderLineVisibility = Portable.Components.UI.Visibility.Visible;
		}

		/// <summary>
		/// Gets or sets the type of styling to apply to the leader line; valide lvalue is of the LeaderLineType enumeration.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="LeaderLineType"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_LeaderLineType_Property")]
		[LocalizedCategory("LC_Behavior")]
		public LeaderLineType LeaderLineType
		{
			get
			{
				return (LeaderLineType)this._RingSeriesBaseImplementation.LeaderLineType;
			}
			set
			{
				this._RingSeriesBaseImplementation.LeaderLineType = (Controls.Charts.LeaderLineType)value;
			}
		}

		/// <summary>
		/// Checks if the leader line type has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLeaderLineType()
		{
			return !(this.LeaderLineType == LeaderLineType.Straight);
		}

		/// <summary>
		/// Reset the leader line type to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLeaderLineType()
		{
			this.LeaderLineType = LeaderLineType.Straight;
		}

		/// <summary>
		/// Gets or sets the distance from the leader line to the outsides of the pie slices.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="LeaderLineMargin"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_LeaderLineMargin_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double LeaderLineMargin
		{
			get
			{
				return this._RingSeriesBaseImplementation.LeaderLineMargin;
			}
			set
			{
				this._RingSeriesBaseImplementation.LeaderLineMargin = value;
			}
		}

		/// <summary>
		/// Checks if the leader line margin has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLeaderLineMargin()
		{
			return (LeaderLineMargin != 6);
		}

		/// <summary>
		/// Reset the leader line margin to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLeaderLineMargin()
		{
			LeaderLineMargin = 6;
		}

		/// <summary>
		/// Gets or sets the type of others to display when grouping small values together; value is of the OthersCategoryType enumeration.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="OthersCategoryType"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_OthersCategoryType_Property")]
		[LocalizedCategory("LC_Behavior")]
		public OthersCategoryType OthersCategoryType
		{
			get
			{
				return (OthersCategoryType)this._RingSeriesBaseImplementation.OthersCategoryType;
			}
			set
			{
				this._RingSeriesBaseImplementation.OthersCategoryType = (Controls.Charts.OthersCategoryType)value;
			}
		}

		/// <summary>
		/// Checks if the others series category visibility has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeOthersCategoryType()
		{
			return !(this.OthersCategoryType == OthersCategoryType.Percent);
		}

		/// <summary>
		/// Reset the others series category visibility to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOthersCategoryType()
		{
			this.OthersCategoryType = OthersCategoryType.Percent;
		}

		/// <summary>
		/// Returns or sets the text representing the Others category.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="OthersCategoryText"/>.</para></remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RingSeriesBase_OthersCategoryText_Property")]
		public string OthersCategoryText
		{
			get
			{
				return this._RingSeriesBaseImplementation.OthersCategoryText;
			}
			set
			{
				this._RingSeriesBaseImplementation.OthersCategoryText = value;
			}
		}

		/// <summary>
		/// Checks if the others series category text has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeOthersCategoryText()
		{
			return this.OthersCategoryText != "Others";
		}

		/// <summary>
		/// Reset the others series category text to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOthersCategoryText()
		{
			this.OthersCategoryText = "Others";
		}

		/// <summary>
		/// Returns or sets the pixel length, direction agnostic, that defines the area where labels can be laid out.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="LabelExtent"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_LabelExtent_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double LabelExtent
		{
			get
			{
				return this._RingSeriesBaseImplementation.LabelExtent;
			}
			set
			{
				this._RingSeriesBaseImplementation.LabelExtent = value;
			}
		}

		/// <summary>
		/// Checks if the label extent has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLabelExtent()
		{
			return (this.LabelExtent != 10d);
		}

		/// <summary>
		/// Reset the label extent to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelExtent()
		{
			this.LabelExtent = 10d;
		}

		/// <summary>
		/// Gets or sets the rotation of the pie.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="StartAngle"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_StartAngle_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double StartAngle
		{
			get
			{
				return this._RingSeriesBaseImplementation.StartAngle;
			}
			set
			{
				this._RingSeriesBaseImplementation.StartAngle = value;
			}
		}

		/// <summary>
		/// Checks if the start angle has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeStartAngle()
		{
			return this.StartAngle != 0.0d;
		}

		/// <summary>
		/// Reset the start angle to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStartAngle()
		{
			this.StartAngle = 0.0d;
		}

		Brush _FontBrush = null;

		/// <summary>
		/// Returns or sets the color of the label of the radial slice.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="FontBrush"/>.</para></remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RingSeriesBase_FontBrush_Property")]
		[TypeConverter(typeof(Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush FontBrush
		{
			get
			{
				return this._FontBrush;
			}
			set
			{
				if (value != this._FontBrush)
				{
					this._FontBrush = value;
					this.Implementation.FontBrush = (null == this._FontBrush) ? null :
						Brush.ToBrush(this._FontBrush);
				}
			}
		}

		/// <summary>
		/// Checks if the font brush has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeFontBrush()
		{
			return null != this.FontBrush;
		}

		/// <summary>
		/// Reset the font brush to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetFontBrush()
		{
			this.FontBrush = null;
		}

		/// <summary>
		/// Gets or sets a value indicating whether surface interactions are disabled for the RadialSliceSeries.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="IsSurfaceInteractionDisabled"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_IsSurfaceInteractionDisabled_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool? IsSurfaceInteractionDisabled
		{
			get
			{
				return this._RingSeriesBaseImplementation.IsSurfaceInteractionDisabled;
			}
			set
			{
				this._RingSeriesBaseImplementation.IsSurfaceInteractionDisabled = value;
			}
		}

		/// <summary>
		/// Checks if the surface interaction has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeIsSurfaceInteractionDisabled()
		{
			return this.IsSurfaceInteractionDisabled.HasValue;
		}

		/// <summary>
		/// Reset the surface interaction to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsSurfaceInteractionDisabled()
		{
			this.IsSurfaceInteractionDisabled = null;
		}

		/// <summary>
		/// Gets or sets the fraction of the ellipse to utilize when placing pieslices.
		/// </summary>
		/// <remarks><para>This can be used to inset the rings within their space in the event that labels need to be accounted for.</para>
		/// </remarks>
		/// <seealso cref="RingSeriesBase.LabelsPosition"/>
		/// <value>The radius factor.</value>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RingSeriesBase_RadiusFactor_Property")]
		public double RadiusFactor
		{
			get
			{
				return this._RingSeriesBaseImplementation.RadiusFactor; 
			}
			set
			{
				this._RingSeriesBaseImplementation.RadiusFactor = value; 
			}
		}

		/// <summary>
		/// Checks if the radius factor has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeRadiusFactor()
		{
			return this.RadiusFactor != 0.9;
		}

		/// <summary>
		/// Reset the radius factor to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusFactor()
		{
			this.RadiusFactor = 0.9;
		}

		/// <summary>
		/// Gets the root markup canvas for this series which can be placed around the perimeter of the chartview.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Infragistics.Portable.Components.UI.Controls.Canvas RootCanvas
		{
			get { return this._RingSeriesBaseImplementation.RootCanvas; }
		}
		/// <summary>
		/// Gives opportunity to the series to interrogate the provided container and discover its downlevel renderer.
		/// </summary>
		/// <param name="container">A RenderingContainer instance to interrogate.</param>
		public void ProvideContainer(object container)
		{
		    this._RingSeriesBaseImplementation.ProvideContainer(container);
		}

		#endregion //RingSeriesBase Members

		#region Internal Members

		/// <summary>
		/// Returns the implementation object of this class.
		/// </summary>
		internal Controls.Charts.RingSeriesBase Implementation
		{
			get
			{
				return this._RingSeriesBaseImplementation;
			}
		}

		private Controls.Charts.RingSeriesBase _RingSeriesBaseImplementation;

		/// <summary>
		/// Initializes a new instance of the <see cref="RingSeriesBase"/> class.
		/// </summary>
		/// <param name="RingSeriesBaseImpl"></param>
		internal RingSeriesBase(Controls.Charts.RingSeriesBase RingSeriesBaseImpl)
		{
			this._RingSeriesBaseImplementation = RingSeriesBaseImpl;
			this.OnCreateRingSeriesBase();
		}		

		#region BoundListManager

		BoundListManager boundListManager;
		bool isDataBound;

		[RefreshProperties(RefreshProperties.All)]
		[AttributeProvider(typeof(IListSource))]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("RingSeriesBase_DataSource_Property")]
		public object DataSource
		{
			get
			{
				return this.isDataBound ? this.BoundListManager.DataSource : this.Implementation.ItemsSource;
			}
			set
			{
				this.SetDataBinding(value, DataMember);
			}
		}

		internal DataVisualization.BoundListManager BoundListManager
		{
			get
			{
				if (this.boundListManager == null)
				{
					this.boundListManager = new BoundListManager(new RingSeriesBoundListOwner(this));
				}

				return this.boundListManager;
			}
		}

		/// <summary>
		/// Checks if the DataSource needs to be serialized.
		/// This will happen if the bound list manager exists and it says we need to serialize.
		/// </summary>
		/// <returns>
		/// <c>False</c> it bound list manager does not exist or it says we does not need to serialize the DS property.
		/// <c>True</c> otherwise.
		/// </returns>
		public bool ShouldSerializeDataSource()
		{
			return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataSource();
		}


		/// <summary>
		/// Resets the DataSource to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataSource()
		{
			if (this.isDataBound)
			{
				this.BoundListManager.ResetDataSource();
			}
			this.Implementation.ItemsSource = null;
		}

		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("RingSeriesBase_DataMember_Property")]
		[RefreshProperties(RefreshProperties.All)]
		[Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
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
		/// Checks if the DataMember needs to be serialized.
		/// This will happen if the bound list manager exists and it says we need to serialize.
		/// </summary>
		/// <returns>
		/// <c>False</c> it bound list manager does not exist or it says we does not need to serialize the DM property.
		/// <c>True</c> otherwise.
		/// </returns>
		public bool ShouldSerializeDataMember()
		{
			return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataMember();
		}



		/// <summary>
		/// Resets the DataMember to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataMember()
		{
			if (this.isDataBound)
			{
				this.BoundListManager.ResetDataMember();
			}
		}

		#endregion //BoundListManager

		UltraDoughnutChart chart;

		/// <summary>
		/// Accesses the chart control that is linked to this series object.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RingSeriesBase_Chart_Property")]
		public UltraDoughnutChart Chart
		{
			get { return this.chart; }
			internal set {
				this.chart = value;

				// Update the Core object when the chart is provided
				if (this.chart == null) {
					this.Implementation.Chart = null;
					return;
				}

				this.Implementation.Chart = this.chart.Implementation;
				this.OnChartProvided();
			}
		}

		Style leaderLineStyle = null;

		/// <summary>
		/// Gets or sets the style of the leader lines, if present, which cross over from a slice to the area set asside for labels.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="LeaderLineStyle"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_LeaderLineStyle_Property")]
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Style LeaderLineStyle
		{
			get
			{
				if (this.leaderLineStyle == null)
				{
					this.leaderLineStyle = new Style();
					this.leaderLineStyle.PropertyChanged += this.LeaderStyle_PropertyChanged;
				}

				return this.leaderLineStyle;
			}
			set
			{
				if (this.leaderLineStyle != value)
				{
					if (this.leaderLineStyle != null)
					{
						this.leaderLineStyle.PropertyChanged -= this.LeaderStyle_PropertyChanged;
					}

					this.leaderLineStyle = value;
					this.Implementation.LeaderLineStyle = this.leaderLineStyle == null ? null : this.leaderLineStyle.ToStyle();
					if (value != null)
					{
						value.PropertyChanged += this.LeaderStyle_PropertyChanged;
					}
				}
			}
		}

		/// <summary>
		/// Checks if the leader line style has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLeaderLineStyle()
		{
			return this.leaderLineStyle != null;
		}

		/// <summary>
		/// Reset the leader line style to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLeaderLineStyle()
		{
			this.LeaderLineStyle = null;
		}


		Style othersCategoryStyle = null;

		/// <summary>
		/// Gets or sets the style of the Others category.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="OthersCategoryStyle"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_OthersCategoryStyle_Property")]
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Style OthersCategoryStyle
		{
			get
			{
				if (this.othersCategoryStyle == null)
				{
					this.othersCategoryStyle = new Style();
					this.othersCategoryStyle.PropertyChanged += this.OthersCategoryStyle_PropertyChanged;
				}

				return this.othersCategoryStyle;
			}
			set
			{
				if (this.othersCategoryStyle != value)
				{
					if (this.othersCategoryStyle != null)
					{
						this.othersCategoryStyle.PropertyChanged -= this.OthersCategoryStyle_PropertyChanged;
					}

					this.othersCategoryStyle = value;
					this.Implementation.OthersCategoryStyle = this.othersCategoryStyle == null ? null : this.othersCategoryStyle.ToStyle();

					if (value != null)
					{
						value.PropertyChanged += this.OthersCategoryStyle_PropertyChanged;
					}
				}
			}
		}

		/// <summary>
		/// Checks if the others series category style has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeOthersCategoryStyle()
		{
			return this.othersCategoryStyle != null;
		}

		/// <summary>
		/// Reset the others series category style to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOthersCategoryStyle()
		{
			this.OthersCategoryStyle = null;
		}

		/// <summary>
		/// Returns or sets the percent threshold that will determine when to group small values into a Others category.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="OthersCategoryThreshold"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_OthersCategoryThreshold_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double OthersCategoryThreshold
		{
			get
			{
			    return this._RingSeriesBaseImplementation.OthersCategoryThreshold;
			}
		    set
			{
				if (this._RingSeriesBaseImplementation.OthersCategoryThreshold == value)
				{
					return;
				}

				LegendBase legend = this.Legend;
				bool isLegendVisible = legend != null && legend.Visible;
				if (isLegendVisible)
				{
					legend.Visible = false;
				}
				this._RingSeriesBaseImplementation.OthersCategoryThreshold = value;
				if (isLegendVisible)
				{
					legend.Visible = true;
				}
			}
		}

		/// <summary>
		/// Checks if the others series category threashold has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeOthersCategoryThreshold()
		{
			return this.OthersCategoryThreshold != 3d;
		}

		/// <summary>
		/// Reset the others series category threshold to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOthersCategoryThreshold()
		{
			this.OthersCategoryThreshold = 3d;
		}

		Style selectedStyle = null;

		/// <summary>
		/// Gets or sets the style of items that are selected when proper selection mode is engaged.
		/// </summary>
		/// <remarks>
		/// <para class="body">In order for this style to be active, the parent <see cref="UltraDoughnutChart"/> must have selection enabled.</para>
		/// <para class="body">See sample at <see cref="SelectedStyle"/>.</para>
		/// </remarks>
		[LocalizedDescription("RingSeriesBase_SelectedStyle_Property")]
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Style SelectedStyle
		{
			get
			{
				if (this.selectedStyle == null)
				{
					this.selectedStyle = new Style();
					this.selectedStyle.PropertyChanged += this.SelectedStyle_PropertyChanged;
				}

				return this.selectedStyle;
			}
			set
			{
				if (this.selectedStyle != value)
				{
					if (this.selectedStyle != null)
					{
						this.selectedStyle.PropertyChanged -= this.SelectedStyle_PropertyChanged;
					}

					this.selectedStyle = value;
					this.Implementation.SelectedStyle = this.selectedStyle == null ? null : this.selectedStyle.ToStyle();
					if (value != null)
					{
						value.PropertyChanged += this.SelectedStyle_PropertyChanged;
					}
				}
			}
		}

		/// <summary>
		/// Checks if the selected style has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeSelectedStyle()
		{
			return this.selectedStyle != null;
		}

		/// <summary>
		/// Reset the selected style to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSelectedStyle()
		{
			this.SelectedStyle = null;
		}


		/// <summary>
		/// Gets/sets the legend that is linked to this series object.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="Legend"/>.</para></remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RingSeriesBase_Legend_Property")]
		public LegendBase Legend
		{
			get
			{
				return null == this.Implementation.Legend ? null : (LegendBase)this.Implementation.Legend.ExternalObject;
			}
			set
			{
				if (value == null)
				{
					this.Implementation.Legend = null;
				}
				else
				{
					this.Implementation.Legend = value.Implementation;
				}
			}
		}

		/// <summary>
		/// Checks if the legend has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeLegend()
		{
			return this.Legend != null;
		}

		/// <summary>
		/// Reset the legend to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLegend()
		{
			this.Legend = null;
		}

		/// <summary>
		/// Returns or sets the colors associated with the input values.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="Brushes"/>.</para></remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("RingSeriesBase_Brushes_Property")]
		public BrushCollection Brushes
		{
			get
			{
				if (this.brushes == null)
				{
					if (this.Implementation.Brushes == null)
					{
						// Since there is nothing there, we will populate the core with the brush collection we have.
						this.brushes = new BrushCollection();
						this.Implementation.Brushes = this.brushes.Target;
					}
					else
					{
						this.brushes = new BrushCollection(this.Implementation.Brushes, this.SyncImmediately);
					}

					if (!this.SyncImmediately)
					{
						this.brushesToSync.Add(this.brushes);
					}
				}

				return this.brushes;
			}
			set
			{
				if (this.brushes != value)
				{
					this.brushes = value;
					this.Implementation.Brushes = this.brushes.Target;
				}
			}
		}

		/// <summary>
		/// Defines the colors associated with the input values.
		/// </summary>
		BrushCollection brushes;

		/// <summary>
		/// Gets if the brushes object has been modified.
		/// </summary>
		/// <returns>
		/// False if the series Brushes collection is the same as the DefaultBrushes collection.
		/// True otherwise.
		/// </returns>
		protected bool ShouldSerializeBrushes()
		{
			return brushes != null && !BrushCollection.IsSameAs(brushes, this.DefaultBrushes);
		}


		/// <summary>
		/// Resets the series brushes collection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBrushes()
		{
			this.Brushes = this.DefaultBrushes.CloneInternal();
		}

		BrushCollection defaultBrushes;

		private BrushCollection DefaultBrushes
		{
			get
			{
				if (this.defaultBrushes == null)
				{
					this.defaultBrushes = new BrushCollection(this.Implementation.GetDefaultBrushes());
				}

				return this.defaultBrushes;
			}
		}

		/// <summary>
		/// Returns or sets the colors associated with the input values.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="Outlines"/>.</para></remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("RingSeriesBase_Outlines_Property")]
		public BrushCollection Outlines
		{
			get
			{
				if (this.outlines == null)
				{
					if (this.Implementation.Outlines == null)
					{
						// Since there is nothing there, we will populate the core with the brush collection we have.
						this.outlines = new BrushCollection();
						this.Implementation.Outlines = this.outlines.Target;
					}
					else
					{
						this.outlines = new BrushCollection(this.Implementation.Outlines, this.SyncImmediately);
					}

					if (!this.SyncImmediately)
					{
						this.brushesToSync.Add(this.outlines);
					}
				}

				return this.outlines;
			}
			set
			{
				if (this.outlines != value)
				{
					this.outlines = value;
					this.Implementation.Outlines = this.outlines.Target;
				}
			}
		}

		/// <summary>
		/// Defines the colors associated with the input values.
		/// </summary>
		BrushCollection outlines;

		/// <summary>
		/// Gets if the outlines object has been modified.
		/// </summary>
		/// <returns>
		/// False if the series Outlines collection is the same as the DefaultOutlines collection.
		/// True otherwise.
		/// </returns>
		protected bool ShouldSerializeOutlines()
		{
			return !BrushCollection.IsSameAs(this.Outlines, this.DefaultOutlines);
		}


		/// <summary>
		/// Resets the series outlines collection.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOutlines()
		{
			this.Outlines = this.DefaultOutlines.CloneInternal();
		}

		BrushCollection defaultOutlines;

		private BrushCollection DefaultOutlines
		{
			get
			{
				if (this.defaultOutlines == null)
				{
					this.defaultOutlines = new BrushCollection(this.Implementation.GetDefaultOutlines());
				}

				return this.defaultOutlines;
			}
		}

		bool showDefaultTooltip;

		/// <summary>
		/// Specifies whether the default tooltip should be used.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="ShowDefaultTooltip"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_ShowDefaultTooltip_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool ShowDefaultTooltip
		{
			get
			{
				return this.showDefaultTooltip;
			}
			set
			{
				if (this.showDefaultTooltip != value)
				{
					this.showDefaultTooltip = value;
					if (this.showDefaultTooltip)
					{
						this.Implementation.ToolTip = this.tooltipContainer;
					}
					else if (this._tooltipContentUpdating == null)
					{
						this.Implementation.ToolTip = null;
					}
				}
			}
		}

		/// <summary>
		/// Checks if the show default tooltip has been set to a non-default value.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeShowDefaultTooltip()
		{
			return this.showDefaultTooltip;
		}

		/// <summary>
		/// Reset the show default tooltip to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShowDefaultTooltip()
		{
			this.ShowDefaultTooltip = false;
		}

		private bool SyncImmediately
		{
			get
			{
				return this.chart != null && !this.chart.IsInitializing;
			}
		}

		FormatLabelHandler _formatLabel;

		/// <summary>
		/// Specifies an event to be triggered when a pie slice label is formatted.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="FormatLabel"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_FormatLabel_Event")]
		public event FormatLabelHandler FormatLabel
		{
			add
			{
				Infragistics.Controls.Charts.PieChartFormatLabelHandler handler = null;
				this._formatLabel += value;
			    if (this._formatLabel == null)
			    {
			        return;
			    }
			    Controls.Charts.RingSeriesBase ringSeries = this.Implementation;
			    if (handler == null)
			    {
			        handler = new Controls.Charts.PieChartFormatLabelHandler((val) =>
			            {
			                FormatLabelEventArgs e = new FormatLabelEventArgs((Controls.Charts.PieSliceDataContext)val, true);
			                this._formatLabel(this, e);
			                return e.Label;
			            });
			    }
			    if (ringSeries != null)
			        ringSeries.FormatLabel = handler;
			}
			remove
			{
				this._formatLabel -= value;
				if (this._formatLabel == null)
				{
					Controls.Charts.RingSeriesBase ringSeries = this.Implementation;
					if (ringSeries != null)
						ringSeries.FormatLabel = null;
				}
			}
		}

		#region FormatLegendLabel event

		FormatLabelHandler _formatLegendLabel;

		/// <summary>
		/// Specifies an event to be triggered when a pie slice legend label is formatted.
		/// </summary>
		/// <remarks><para class="body">See sample at <see cref="FormatLegendLabel"/>.</para></remarks>
		[LocalizedDescription("RingSeriesBase_FormatLegendLabel_Event")]
		public event FormatLabelHandler FormatLegendLabel
		{
			add
			{
				Infragistics.Controls.Charts.PieChartFormatLabelHandler handler = null;
				this._formatLegendLabel += value;
				if (this._formatLegendLabel != null)
				{
					Controls.Charts.RingSeriesBase ringSeries = this.Implementation;
					if (handler == null)
						handler = new Controls.Charts.PieChartFormatLabelHandler((val) =>
							{
								FormatLabelEventArgs e = new FormatLabelEventArgs((Controls.Charts.PieSliceDataContext)val, false);
								this._formatLegendLabel(this, e);
								return e.Label;
							});
					if (ringSeries != null)
						ringSeries.FormatLegendLabel = handler;
				}
			}
			remove
			{
				this._formatLegendLabel -= value;
				if (this._formatLegendLabel == null)
				{
					this.Implementation.FormatLegendLabel = null;
				}
			}
		}

		#endregion FormatLegendLabel event

		/// <summary>
		/// Specifies an event to be triggered when a doughnut series tooltip content is updated.
		/// </summary>
		/// <remarks>Use this event to customize the content of the doughnut series tooltip.</remarks>
		[LocalizedDescription("RingSeriesBase_TooltipContentUpdating_Event")]
		public event DoughnutChartTooltipContentHandler TooltipContentUpdating
		{
			add
			{
				this._tooltipContentUpdating += value;
				if (this._tooltipContentUpdating != null && this.tooltipContent != null)
				{
					this.tooltipContent.GetDoughnutChartContent = this._tooltipContentUpdating;
					this.Implementation.ToolTip = this.tooltipContainer;
				}
			}
			remove
			{
				this._tooltipContentUpdating -= value;
				if (this.tooltipContent != null)
				{
					if (this._tooltipContentUpdating == null)
					{
						this.tooltipContent.GetDoughnutChartContent = null;
						if (!this.showDefaultTooltip)
						{
							this.Implementation.ToolTip = null;
						}
					}
					else
					{
						this.tooltipContent.GetDoughnutChartContent = this._tooltipContentUpdating;
					}
				}
			}
		}
		DoughnutChartTooltipContentHandler _tooltipContentUpdating;

		/// <summary>
		/// Handles the needed initialization when the radial slice series object is created.
		/// </summary>
		private void OnCreateRingSeriesBase()
		{
			this.Implementation.CreateLegendItemContent = () =>
			{
				return new LegendItemContent();
			};

			this.Implementation.View.CreateLegendBadgeContainer = () =>
			{
				return new RenderingContainer();
			};
			this.Implementation.ExternalObject = this;
			this.brushesToSync = new List<BrushCollection>();
		}

		/// <summary>
		/// Handles the needed initialization when the chart is provided.
		/// </summary>
		private void OnChartProvided()
		{
			if (this.tooltipContainer != null)
			{
				this.tooltipContainer.EnsureHidden();
				this.tooltipContainer.Destroy();
			}

			if (this.tooltipContent != null)
			{
				this.tooltipContent.EnsureHidden();
				this.tooltipContent.Destroy();
			}

			this.tooltipContainer = new CompositeTooltipProxy(this.chart);
			this.tooltipContent = new DoughnutChartTooltipContent();
			this.tooltipContent.CurrentContent = new DefaultTooltipControl();
			this.tooltipContainer.AddChildContent(this.tooltipContent);
			if (this.showDefaultTooltip && this._tooltipContentUpdating == null)
			{
				this.Implementation.ToolTip = this.tooltipContainer;
			}
			if (this._tooltipContentUpdating != null)
			{
				this.tooltipContent.GetDoughnutChartContent = this._tooltipContentUpdating;
				this.Implementation.ToolTip = this.tooltipContainer;
			}
			this.SynchronizeCollections();
			if (this.SyncImmediately)
			{
				foreach (BrushCollection collection in this.brushesToSync)
				{
					collection.SyncCachedBrushes();
				}
			}
		}

		CompositeTooltipProxy tooltipContainer;
		DoughnutChartTooltipContent tooltipContent;

		/// <summary>
		/// Destroys and synchronizes the brushes and outline collections.
		/// </summary>
		protected abstract internal void SynchronizeCollections();

		internal virtual void OnEndInit()
		{
			if (isDataBound)
			{
				this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
			}

			foreach (BrushCollection collection in this.brushesToSync)
			{
				collection.SyncCachedBrushes();
			}
		}

		/// <summary>
		/// Tells the binding list to take the supplied data source/data member combination as its new source of data.
		/// </summary>
		/// <param name="dataSource">An object representing a data source.</param>
		/// <param name="dataMember">The dataMember for the specified data source.</param>
		public void SetDataBinding(object dataSource, string dataMember)
		{
			this.SetDataBindingHelper(dataSource, dataMember, false);
		}

		/// <summary>
		/// Tells the binding list to take the supplied data source/data member combination as its new source of data.
		/// </summary>
		/// <param name="dataSource">An object representing a data source.</param>
		/// <param name="dataMember">The dataMember for the specified data source.</param>
		/// <param name="forceUpdate">Always raise the events.</param>
		private void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
		{
			if (dataSource is IBindingList || dataSource is IListSource || !string.IsNullOrEmpty(dataMember))
			{
				this.isDataBound = true;
				this.BoundListManager.SetDataBindingHelper(dataSource, dataMember, forceUpdate);
				return;
			}

			if (dataSource != null && !(dataSource is IEnumerable))
				throw new ArgumentException(SR.GetString("SetDatabinding_ArgumentException"));

			if (this.isDataBound)
			{
				this.BoundListManager.Dispose();
				this.boundListManager = null;
			}
			this.isDataBound = false;
			this.Implementation.ItemsSource = dataSource as IEnumerable;
		}
		#endregion //Internal Members

		/// <summary>
		/// Internal reset method to reset all properties of the pie series.
		/// </summary>
		private void ResetInternal()
		{
			this.SetDataBindingHelper(null, null, false);
			this.ResetLegend();
			this.ResetShowDefaultTooltip();
			this.ResetSelectedStyle();
			this.ResetOthersCategoryStyle();
			this.ResetOthersCategoryThreshold();
			this.ResetLeaderLineStyle();
			this.ResetBrushes();
			this.ResetOutlines();
		}

		/// <summary>
		/// Dispose of all organic events, guaranteeing the byte code wired up to it is removed, returning the memory for collection.
		/// </summary>
		public void Dispose()
		{
			if (this.selectedStyle != null)
			{
				this.selectedStyle.PropertyChanged -= this.SelectedStyle_PropertyChanged;
			}
			if (this.leaderLineStyle != null)
			{
				this.leaderLineStyle.PropertyChanged -= this.LeaderStyle_PropertyChanged;
			}
			if (this.othersCategoryStyle != null)
			{
				this.othersCategoryStyle.PropertyChanged -= this.OthersCategoryStyle_PropertyChanged;
			}
			if (this.boundListManager != null)
			{
				this.boundListManager.Dispose();
			}
		}

		private void LeaderStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.Implementation.LeaderLineStyle = this.leaderLineStyle;
		}
		private void OthersCategoryStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.Implementation.OthersCategoryStyle = this.othersCategoryStyle;
		}
		private void SelectedStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.Implementation.SelectedStyle = this.selectedStyle;
		}

		List<BrushCollection> brushesToSync;
	}
}
