using Infragistics.Win.DataVisualization.Design;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a single fragment of a stacked series.
	/// </summary>
	public  class StackedFragmentSeries
	{
		private Infragistics.Controls.Charts.StackedFragmentSeries _StackedFragmentSeriesImplementation;
		/// <summary>
		/// Gets the implementation of the <see cref="StackedFragmentSeries"/> that is being wrapped. 
		/// </summary>
		internal Infragistics.Controls.Charts.StackedFragmentSeries Implementation { get { return _StackedFragmentSeriesImplementation; } }
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="StackedFragmentSeries">StackedFragmentSeries</see> class. 
		/// </summary>
		public StackedFragmentSeries() : this( new Infragistics.Controls.Charts.StackedFragmentSeries())
		{
			
		}
		ChartTooltipContent _tooltipContent = new ChartTooltipContent();
		internal StackedFragmentSeries( Infragistics.Controls.Charts.StackedFragmentSeries StackedFragmentSeriesImpl)
		{
			this._StackedFragmentSeriesImplementation = StackedFragmentSeriesImpl;
			OnCreateStackedFragmentSeries();
		}
		#endregion //Constructors
		#region Methods

		#region Reset
		/// <summary>
		/// Resets the properties to their defaults.
		/// </summary>
		public void Reset()
		{
			this.ResetBrush();
			this.ResetDashArray();
			this.ResetDashCap();
			this.ResetEndCap();
			this.ResetLegendItemVisibility();
			this.ResetMarkerBrush();
			this.ResetMarkerOutline();
			this.ResetMarkerType();
			this.ResetName();
			this.ResetOpacity();
			this.ResetOutline();
			this.ResetAreaFillOpacity();
			this.ResetRadiusX();
			this.ResetRadiusY();
			this.ResetStartCap();
			this.ResetThickness();
			this.ResetTitle();
			this.ResetValueMemberPath();
			this.ResetVisibility();
			this.ResetShowDefaultTooltip();
		}
		#endregion //Reset

		#endregion //Methods

		#region Properties

		#region Brush
		/// <summary>
		/// Gets or sets a brush to paint the surface of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Brush"/> to paint the inside of the <see cref="Series"/>. Call <see cref="ActualBrush"/> to get the actual <see cref="Brush"/> being used by the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p class="body">
		/// When the <see cref="Brush"/> property is not set, the <see cref="Series"/> will use the value of the <see cref="ActualBrush"/> property.
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.BrushesCollection"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.BrushesCollection"/>
		/// to create a <see cref="Brush"/> instance for it's own use in the <see cref="ActualBrush"/> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="ActualBrush"/>
		[TypeConverter(typeof(BrushConverter))]
		[LocalizedDescription("StackedFragmentSeries_Brush_Property")]
		[LocalizedCategory("LC_Behavior")]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush Brush
		{
			get
			{
				return this._Brush;
			}
			set
			{
				if (value != this._Brush)
				{
					this._Brush = value;
					this.Implementation.Brush = _Brush != null ? Infragistics.Win.DataVisualization.Brush.ToBrush(this._Brush) : null;
				}
			}
		}
		private Brush _Brush;
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="Brush"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeBrush()
		{
			return this.Brush != null;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="Brush"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBrush()
		{
			this.Brush = null;
		}
		#endregion //Reset
		#endregion //Brush
		#region ActualBrush
		/// <summary>
		/// Gets the actual <see cref="Brush"/> instance being used by the <see cref="Series"/>.
		/// </summary>
		/// <value>A <see cref="Brush"/> instance.</value>
		/// <remarks>
		/// <p class="body">
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from 
		/// <see cref="Window"/> until it finds an ancestor object with the <see cref="ChartPropertiesBase.BrushesCollection"/>
		/// property set. It will use that ancestor's <see cref="ChartPropertiesBase.BrushesCollection"/> to create a <see cref="Brush"/> 
		/// instance for it's own use in the <b>ActualBrush</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.BrushesCollection"/>
		/// <seealso cref="Brush"/>
		[Browsable(false)]
		[TypeConverter(typeof(BrushConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualBrush
		{
			get
			{
				return Infragistics.Win.DataVisualization.Brush.FromBrush(this._StackedFragmentSeriesImplementation.ActualBrush);
			
			}
		}
		#endregion //ActualBrush

		#region ActualDashArray
		/// <summary>
		/// Gets the actual <see cref="Infragistics.Portable.Graphics.Media.DoubleCollection"/> to use with the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Infragistics.Portable.Graphics.Media.DoubleCollection"/> of values for painting the <see cref="Series"/>. 
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="ActualDashArray"/> is a collection of values for painting the <see cref="Series"/>. The <see cref="ActualDashArray"/> is
		/// an array of double values, where the the first value indicates the length of the first segment of the dash, the second value indicates the length
		/// of the first space in between that dash segment, the third value indicates the length of the next dash segment, and so on. The default 
		/// <see cref="DoubleCollection"/> is <pre>new DoubleCollection(){0,1,2}</pre> which uses a small set of dots then a longer set of dots.
		/// </p>
		/// <p>
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.DashCollection"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.DashCollection"/>
		/// to create a <see cref="DoubleCollection"/> instance for it's own use in the <see cref="ActualDashArray"/> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.DashCollection"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Portable.Graphics.Media.DoubleCollection ActualDashArray
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualDashArray;
			}
		}
		#endregion //ActualDashArray

		#region DashCap
		/// <summary>
		/// Gets or sets the shape applied to the beginning and end of dash patterns.
		/// </summary>
		/// <value>
		/// A PenLineCap enumeration value that defines the shape applied to the beginning and end of dash patterns. Default is Flat.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="DashCap"/> represents the shape rendered at the end of a dash for the outline of the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.DashCap"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <b>DashCap</b> property set. It will use that ancestor's <b>DashCap</b> instance for it's <see cref="ActualDashCap"/>.
		/// </p>
		/// </remarks>
		[LocalizedDescription("StackedFragmentSeries_DashCap_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Portable.Graphics.Media.PenLineCap DashCap
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.DashCap;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.DashCap = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="DashCap"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeDashCap()
		{
			return this.DashCap != Infragistics.Portable.Graphics.Media.PenLineCap.Flat;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="DashCap"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDashCap()
		{
			this.DashCap = Infragistics.Portable.Graphics.Media.PenLineCap.Flat;
		}
		#endregion //Reset
		#endregion //DashCap
		#region ActualDashCap
		/// <summary>
		/// Gets the <see cref="Infragistics.Portable.Graphics.Media.PenLineCap"/> for painting the outline of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Infragistics.Portable.Graphics.Media.PenLineCap"/> value for painting the border of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p>
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.DashCap"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.DashCap"/>
		/// to create a <see cref="PenLineCap"/> instance for it's own use in the <b>ActualDashCap</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="DashCap"/>
		/// <seealso cref="ChartPropertiesBase.DashCap"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Portable.Graphics.Media.PenLineCap ActualDashCap
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualDashCap;
			}
		}
		#endregion //ActualDashCap

		#region ActualIsDropShadowEnabled
		/// <summary>
		/// Gets a value indicating if the drop shadows are enabled.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ActualIsDropShadowEnabled
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualIsDropShadowEnabled;

			}
		}
		#endregion //ActualIsDropShadowEnabled

		#region ActualShadowBlur

		/// <summary>
		/// Gets the actual shadow blur.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualShadowBlur
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualShadowBlur;

			}
		}

		#endregion //ActualShadowBlur
		#region ActualShadowColor

		/// <summary>
		/// Gets the actual color of the shadow.
		/// </summary>
		[TypeConverter(typeof(ColorConverter))]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.Drawing.Color ActualShadowColor
		{
			get
			{
				return Infragistics.APIConverters.ConvertColor( this._StackedFragmentSeriesImplementation.ActualShadowColor );
			}
		}


		#endregion //ActualShadowColor
		#region ActualUseSingleShadow

		/// <summary>
		/// Gets a value indicatingif the series should use a single shadow for the series itself.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ActualUseSingleShadow
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualUseSingleShadow;
			}
		}
		#endregion //ActualUseSingleShadow

		#region ActualShadowOffsetX

		/// <summary>
		/// Gets the actual shadow offset in the X direction.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualShadowOffsetX
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualShadowOffsetX;
			}
		}
		#endregion //ActualShadowOffsetX

		#region ActualShadowOffsetY

		/// <summary>
		/// Gets the actual shadow offset in the Y direction.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualShadowOffsetY
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualShadowOffsetY;
			}
		}
		#endregion //ActualShadowOffsetY

		#region EndCap
		/// <summary>
		/// Gets or sets the shape applied to the end of dash patterns.
		/// </summary>
		/// <value>
		/// A PenLineCap enumeration value that defines the shape applied to the beginning and end of dash patterns. Default is Round.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="EndCap"/> represents the shape rendered at the end of a dash for the outline of the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.EndCap"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <b>EndCap</b> property set. It will use that ancestor's <b>EndCap</b> instance for it's <see cref="ActualEndCap"/>.
		/// </p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedFragmentSeries_EndCap_Property")]
		public Infragistics.Portable.Graphics.Media.PenLineCap EndCap
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.EndCap;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.EndCap = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="EndCap"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeEndCap()
		{
			return this.EndCap != Infragistics.Portable.Graphics.Media.PenLineCap.Round;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="EndCap"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetEndCap()
		{
			this.EndCap = Infragistics.Portable.Graphics.Media.PenLineCap.Round;
		}
		#endregion //Reset
		#endregion //EndCap
		#region ActualEndCap
		/// <summary>
		/// Gets the actual <see cref="Infragistics.Portable.Graphics.Media.PenLineCap"/> for painting the outline of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Infragistics.Portable.Graphics.Media.PenLineCap"/> value for painting the border of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p>
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.EndCap"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.EndCap"/>
		/// to create a <see cref="Infragistics.Portable.Graphics.Media.PenLineCap"/> instance for it's own use in the <b>ActualEndCap</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="EndCap"/>
		/// <seealso cref="ChartPropertiesBase.EndCap"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Portable.Graphics.Media.PenLineCap ActualEndCap
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualEndCap;
			}
		}
		#endregion //ActualEndCap

		#region LegendItemVisibility
		/// <summary>
		/// Gets or sets the <see cref="Infragistics.Portable.Components.UI.Visibility"/> that will be displayed in the owning <see cref="Legend"/> for the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Infragistics.Portable.Components.UI.Visibility"/> value indicating whether to show the <see cref="Series"/> in the legend.
		/// </value>
		[LocalizedDescription("StackedFragmentSeries_LegendItemVisibility_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Portable.Components.UI.Visibility LegendItemVisibility
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.LegendItemVisibility;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.LegendItemVisibility = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="LegendItemVisibility"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeLegendItemVisibility()
		{
			return this.LegendItemVisibility != Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="LegendItemVisibility"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLegendItemVisibility()
		{
			this.LegendItemVisibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}
		#endregion //Reset
		#endregion //LegendItemVisibility
		#region ActualLegendItemVisibility
		/// <summary>
		/// Gets the <see cref="Infragistics.Portable.Components.UI.Visibility"/> to use for showing the <see cref="Series"/> in the legend.
		/// </summary>
		/// <value>
		/// A <see cref="Infragistics.Portable.Components.UI.Visibility"/> that will be used in the legend for the <see cref="Series"/>.
		/// </value>
		/// <seealso cref="LegendItemVisibility"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Portable.Components.UI.Visibility ActualLegendItemVisibility
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualLegendItemVisibility;
			}
		}
		#endregion //ActualLegendItemVisibility

		#region MarkerBrush
		/// <summary>
		/// Gets or sets the brush to use when rendering the <see cref="Series"/> markers.
		/// </summary>
		/// <value>
		/// A <see cref="Brush"/> for rendering the markers of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="MarkerBrush"/> represents the brush to use for the markers for the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.MarkerBrush"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <b>MarkerBrush</b> property set. It will use that ancestor's <b>MarkerBrush</b> instance for it's 
		/// <see cref="ActualMarkerBrush"/>.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.MarkerBrush"/>
		[TypeConverter(typeof(BrushConverter))]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedFragmentSeries_MarkerBrush_Property")]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush MarkerBrush
		{
			get
			{
				return this._MarkerBrush;
			}
			set
			{
				if (value != this._MarkerBrush)
				{
					this._MarkerBrush = value;
					this.Implementation.MarkerBrush = _MarkerBrush != null ? Infragistics.Win.DataVisualization.Brush.ToBrush(this._MarkerBrush) : null ;
				}
			}
		}
		private Brush _MarkerBrush;
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="MarkerBrush"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeMarkerBrush()
		{
			return this.MarkerBrush != null;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="MarkerBrush"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMarkerBrush()
		{
			this.MarkerBrush = null;
		}
		#endregion //Reset
		#endregion //MarkerBrush
		#region ActualMarkerBrush
		/// <summary>
		/// Gets the actual <see cref="Brush"/> that will be used to render the markers of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Brush"/> for rendering the markers of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p>
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="ChartPropertiesBase"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.MarkerBrush"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.MarkerBrush"/>
		/// to create a <see cref="Brush"/> instance for it's own use in the <b>ActualMarkerBrush</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="MarkerBrush"/>
		/// <seealso cref="ChartPropertiesBase.MarkerBrush"/>
		[Browsable(false)]
		[TypeConverter(typeof(BrushConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualMarkerBrush
		{
			get
			{
				return Infragistics.Win.DataVisualization.Brush.FromBrush(this._StackedFragmentSeriesImplementation.ActualMarkerBrush);
			}
                }
		#endregion //ActualMarkerBrush

		#region MarkerOutline
		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used to rendering the markers of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Brush"/> for rendering the markers of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="MarkerOutline"/> represents the <see cref="Brush"/> to use for rendering the markers for the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.MarkerOutline"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <b>MarkerOutline</b> property set. It will use that ancestor's <b>MarkerOutline</b> instance for it's 
		/// <see cref="ActualMarkerOutline"/>.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.MarkerOutline"/>
		[TypeConverter(typeof(BrushConverter))]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedFragmentSeries_MarkerOutline_Property")]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush MarkerOutline
		{
			get
			{
				return this._MarkerOutline;
			}
			set
			{
				if (value != this._MarkerOutline)
				{
					this._MarkerOutline = value;
					this.Implementation.MarkerOutline = _MarkerOutline != null ? Infragistics.Win.DataVisualization.Brush.ToBrush(this._MarkerOutline) : null ;
				}
			}
		}
		private Brush _MarkerOutline;
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="MarkerOutline"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeMarkerOutline()
		{
			return this.MarkerOutline != null;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="MarkerOutline"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMarkerOutline()
		{
			this.MarkerOutline = null;
		}
		#endregion //Reset
		#endregion //MarkerOutline
		#region ActualMarkerOutline
		/// <summary>
		/// Gets the actual <see cref="Brush"/> that will be used to render the markers of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Brush"/> for rendering the markers of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p>
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.MarkerOutline"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.MarkerOutline"/>
		/// to create a <see cref="Brush"/> instance for it's own use in the <b>ActualMarkerOutline</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="MarkerOutline"/>
		/// <seealso cref="ChartPropertiesBase.MarkerOutline"/>
		[Browsable(false)]
		[TypeConverter(typeof(BrushConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualMarkerOutline
		{
			get
			{
				return Infragistics.Win.DataVisualization.Brush.FromBrush(this._StackedFragmentSeriesImplementation.ActualMarkerOutline);
			}
                }
		#endregion //ActualMarkerOutline

		#region MarkerType
		/// <summary>
		/// Gets or sets the style used when drawing the markers of the <see cref="Series"/> instance.
		/// </summary>
		[LocalizedDescription("StackedFragmentSeries_MarkerType_Property")]
		[LocalizedCategory("LC_Behavior")]
		public MarkerType MarkerType
		{
			get
			{
				return (MarkerType)this._StackedFragmentSeriesImplementation.MarkerType;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.MarkerType = (Infragistics.Controls.Charts.MarkerType)value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="MarkerType"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeMarkerType()
		{
			return this.MarkerType != Infragistics.Win.DataVisualization.MarkerType.Unset;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="MarkerType"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMarkerType()
		{
			this.MarkerType = Infragistics.Win.DataVisualization.MarkerType.Unset;
		}
		#endregion //Reset
		#endregion //MarkerType
		#region ActualMarkerType
		/// <summary>
		/// Gets the actual marker type for the series.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public MarkerType ActualMarkerType
		{
			get
			{
				return (MarkerType)this._StackedFragmentSeriesImplementation.ActualMarkerType;
			}
		}
		#endregion //ActualMarkerType

		#region Name
		/// <summary>
		/// Gets or sets the name of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="String"/> value representing the name of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="Name"/> represents the name of the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.Name"/>.
		/// If not set, then the <see cref="Series"/> will take an automatic name.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.Name"/>
		[DefaultValue(null)]
		[LocalizedDescription("StackedFragmentSeries_Name_Property")]
		[LocalizedCategory("LC_Behavior")]
		public string Name
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.Name;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.Name = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="Name"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeName()
		{
			return string.IsNullOrEmpty( this.Name ) == false;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="Name"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetName()
		{
			this.Name = null;
		}
		#endregion //Reset
		#endregion //Name

		#region Opacity
		/// <summary>
		/// Gets or sets the opacity of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A value between 0 and 1.0 representing the opacity of the <see cref="Series"/>.  
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="Opacity"/> represents the opacity value for the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.Opacity"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="ChartPropertiesBase"/> until it finds
		/// an ancestor object with the <b>Opacity</b> property set. It will use that ancestor's <b>Opacity</b> and apply it<see cref="ActualOpacity"/>.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.Opacity"/>
		[LocalizedDescription("StackedFragmentSeries_Opacity_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double Opacity
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.Opacity;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.Opacity = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="Opacity"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeOpacity()
		{
			return this.Opacity != 1d;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="Opacity"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOpacity()
		{
			this.Opacity = 1d;
		}
		#endregion //Reset
		#endregion //Opacity
		#region ActualOpacity
		/// <summary>
		/// Gets the actual <see cref="Opacity"/> to be used when painting the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A value between 0 and 1.0 representing the opacity of the <see cref="Series"/>.  
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="ActualOpacity"/> represents the opacity value for the <see cref="Series"/>.
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="ChartPropertiesBase"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.Opacity"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.Opacity"/>
		/// to create a double instance for it's own use in the <b>ActualOpacity</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.Opacity"/>
		/// <seealso cref="ActualOpacity"/>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double ActualOpacity
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualOpacity;
			}
                }
		#endregion //ActualOpacity

		#region Outline
		/// <summary>
		/// Gets or sets the pen to stroke the outline of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Brush"/> used to paint the outline of the <see cref="Series"/>.    
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="Outline"/> represents the brush to paint the outline of the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.Outline"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <b>Outline</b> property set. It will use that ancestor's <b>Outline</b> instance for it's <see cref="ActualOutline"/>.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.Outline"/>
		/// <seealso cref="ActualOutline"/>
		[TypeConverter(typeof(BrushConverter))]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedFragmentSeries_Outline_Property")]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush Outline
		{
			get
			{
				return this._Outline;
			}
			set
			{
				if (value != this._Outline)
				{
					this._Outline = value;
					this.Implementation.Outline = _Outline != null ? Infragistics.Win.DataVisualization.Brush.ToBrush(this._Outline) : null ;
				}
			}
		}
		private Brush _Outline;
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="Outline"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeOutline()
		{
			return this.Outline != null;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="Outline"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOutline()
		{
			this.Outline = null;
		}
		#endregion //Reset
		#endregion //Outline
		#region ActualOutline
		/// <summary>
		/// Gets the actual <see cref="Brush"/> for outlining the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Brush"/> for outlining the <see cref="Series"/>.    
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="ActualOutline"/> represents the brush to use to outline the <see cref="Series"/>.
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.Outline"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.Outline"/>
		/// to create a <see cref="Brush"/> instance for it's own use in the <b>ActualOutline</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.Outline"/>
		/// <seealso cref="ActualOutline"/>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[TypeConverter(typeof(BrushConverter))]
		public Brush ActualOutline
		{
			get
			{
				return Infragistics.Win.DataVisualization.Brush.FromBrush(this._StackedFragmentSeriesImplementation.ActualOutline);
			}
                }
		#endregion //ActualOutline

		#region AreaFillOpacity
		/// <summary>
		/// Gets or sets the opacity of the area fill of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Double"/> representing the opacity of the area fill.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="AreaFillOpacity"/> represents the opacity for the area fill of the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.AreaFillOpacity"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <b>AreaFillOpacity</b> property set. It will use that ancestor's <b>AreaFillOpacity</b> instance for it's 
		/// <see cref="ActualAreaFillOpacity"/>.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.AreaFillOpacity"/>
		[DefaultValue(double.NaN)]
		[LocalizedDescription("StackedFragmentSeries_AreaFillOpacity_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double AreaFillOpacity
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.AreaFillOpacity;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.AreaFillOpacity = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="AreaFillOpacity"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeAreaFillOpacity()
		{
			return !double.IsNaN(this.AreaFillOpacity);
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="AreaFillOpacity"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAreaFillOpacity()
		{
			this.AreaFillOpacity = double.NaN;
		}
		#endregion //Reset
		#endregion //AreaFillOpacity
		#region ActualAreaFillOpacity
		/// <summary>
		/// Gets the actual opacity of the area fill of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Double"/> representing the opacity of the area fill of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p>
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.AreaFillOpacity"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.AreaFillOpacity"/>
		/// for it's own use in the <b>ActualAreaFillOpacity</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="AreaFillOpacity"/>
		/// <seealso cref="ChartPropertiesBase.AreaFillOpacity"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualAreaFillOpacity
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualAreaFillOpacity;
			}
		}
		#endregion //ActualAreaFillOpacity

		#region RadiusX
		/// <summary>
		/// Gets or sets the radius for X on the ellipse arcs rendered at the joins of the <see cref="Series"/> instance.
		/// </summary>
		/// <value>
		/// A double value where 0 represents square corners and an arbitrarily large number will 
		/// produce an <see cref="BarSeries"/> instance with fully rounded corners at the 
		/// joints, but with box-like corners at the start and end of the <see cref="BarSeries"/> instance.
		/// Default is 2.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="RadiusX"/> represents the radius of the ellipse arcs drawn at the joints of the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.RadiusX"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="ChartPropertiesBase"/> until it finds
		/// an ancestor object with the <b>RadiusX</b> property set. It will use that ancestor's <b>RadiusX</b> instance for it's <see cref="ActualRadiusX"/>.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.RadiusX"/>
		/// <seealso cref="ActualRadiusX"/>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedFragmentSeries_RadiusX_Property")]
		public double RadiusX
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.RadiusX;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.RadiusX = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="RadiusX"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeRadiusX()
		{
			return this.RadiusX != 2d;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="RadiusX"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusX()
		{
			this.RadiusX = 2d;
		}
		#endregion //Reset
		#endregion //RadiusX
		#region ActualRadiusX
		/// <summary>
		/// Gets the actual <see cref="RadiusX"/> to use when rendering the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A double value where 0 represents square corners and an arbitrarily large number will 
		/// produce an <see cref="BarSeries"/> instance with fully rounded corners at the 
		/// joints, but with box-like corners at the start and end of the <see cref="BarSeries"/> instance.
		/// Default is 2.
		/// </value>
		/// <remarks>
		/// <p>
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="ChartPropertiesBase"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.RadiusX"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.RadiusX"/>
		/// to create a Single value for it's own use in the <b>ActualRadiusX</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="RadiusX"/>
		/// <seealso cref="ChartPropertiesBase.RadiusX"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualRadiusX
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualRadiusX;
			}
		}
		#endregion //ActualRadiusX

		#region RadiusY
		/// <summary>
		/// Gets or sets the radius for Y on the ellipse arcs rendered at the joins of the <see cref="Series"/> instance.
		/// </summary>
		/// <value>
		/// A double value where 0 represents square corners and an arbitrarily large number will 
		/// produce an <see cref="BarSeries"/> instance with fully rounded corners at the 
		/// joints, but with box-like corners at the start and end of the <see cref="BarSeries"/> instance.
		/// Default is 2.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="RadiusY"/> represents the Y radius of the ellipse arcs drawn at the joints of the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.RadiusY"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="ChartPropertiesBase"/> until it finds
		/// an ancestor object with the <b>RadiusY</b> property set. It will use that ancestor's <b>RadiusY</b> instance for it's <see cref="ActualRadiusY"/>.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.RadiusY"/>
		/// <seealso cref="ActualRadiusY"/>
		[LocalizedDescription("StackedFragmentSeries_RadiusY_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double RadiusY
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.RadiusY;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.RadiusY = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="RadiusY"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeRadiusY()
		{
			return this.RadiusY != 2d;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="RadiusY"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusY()
		{
			this.RadiusY = 2d;
		}
		#endregion //Reset
		#endregion //RadiusY
		#region ActualRadiusY
		/// <summary>
		/// Gets the actual <see cref="RadiusY"/> to use when rendering the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A double value where 0 represents square corners and an arbitrarily large number will 
		/// produce an <see cref="BarSeries"/> instance with fully rounded corners at the 
		/// joints, but with box-like corners at the start and end of the <see cref="BarSeries"/> instance.
		/// Default is 2.
		/// </value>
		/// <remarks>
		/// <p>
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="ChartPropertiesBase"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.RadiusY"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.RadiusY"/>
		/// to create a Single value for it's own use in the <b>ActualRadiusY</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="RadiusY"/>
		/// <seealso cref="ChartPropertiesBase.RadiusY"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualRadiusY
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualRadiusY;
			}
		}
		#endregion //ActualRadiusY

		#region StartCap
		/// <summary>
		/// Gets or sets the shape applied to the start of dash patterns.
		/// </summary>
		/// <value>
		/// A PenLineCap enumeration value that defines the shape applied to the beginning and end of dash patterns. Default is Round.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="StartCap"/> represents the shape rendered at the start of a dash for the outline of the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.StartCap"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <b>StartCap</b> property set. It will use that ancestor's <b>StartCap</b> instance for it's <see cref="ActualStartCap"/>.
		/// </p>
		/// </remarks>
		[LocalizedDescription("StackedFragmentSeries_StartCap_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Portable.Graphics.Media.PenLineCap StartCap
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.StartCap;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.StartCap = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="StartCap"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeStartCap()
		{
			return this.StartCap != Infragistics.Portable.Graphics.Media.PenLineCap.Round;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="StartCap"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStartCap()
		{
			this.StartCap = Infragistics.Portable.Graphics.Media.PenLineCap.Round;
		}
		#endregion //Reset
		#endregion //StartCap
		#region ActualStartCap
		/// <summary>
		/// Gets the actual <see cref="Infragistics.Portable.Graphics.Media.PenLineCap"/> for painting the outline of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Infragistics.Portable.Graphics.Media.PenLineCap"/> value for painting the border of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p>
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.StartCap"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.StartCap"/>
		/// to create a <see cref="PenLineCap"/> instance for it's own use in the <b>ActualStartCap</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="StartCap"/>
		/// <seealso cref="ChartPropertiesBase.StartCap"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Portable.Graphics.Media.PenLineCap ActualStartCap
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualStartCap;
			}
		}
		#endregion //ActualStartCap

		#region Thickness
		/// <summary>
		/// Gets or sets the thickness of the outline of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Double"/> representing the thickness of the outline of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="Thickness"/> represents the thickness to use for the outline of the <see cref="Series"/>.
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.Thickness"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <b>Thickness</b> property set. It will use that ancestor's <b>Thickness</b> and apply it to the <see cref="Series"/>.
		/// </p>
		/// </remarks>
		/// <seealso cref="ActualThickness"/>
		/// <seealso cref="ChartPropertiesBase.Thickness"/>
		[LocalizedDescription("StackedFragmentSeries_Thickness_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double Thickness
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.Thickness;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.Thickness = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="Thickness"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeThickness()
		{
			return this.Thickness != 1.5;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="Thickness"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetThickness()
		{
			this.Thickness = 1.5;
		}
		#endregion //Reset
		#endregion //Thickness
		#region ActualThickness
		/// <summary>
		/// Gets the actual thickness of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Double"/> representing the thickness of the outline of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="ActualThickness"/> represents the thickness to use for the outline of the <see cref="Series"/>.
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <see cref="ChartPropertiesBase.Thickness"/> property set. It will use that ancestor's <see cref="ChartPropertiesBase.Thickness"/>
		/// to create a <see cref="Double"/> instance for it's own use in the <b>ActualThickness</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="Thickness"/>
		/// <seealso cref="ChartPropertiesBase.Thickness"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ActualThickness
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualThickness;
			}
		}
		#endregion //ActualThickness

		#region Title
		/// <summary>
		/// Gets or sets the text that will be used in the <see cref="Legend"/> to represent this <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// An object as to what text should be used to label this <b>Series</b> in the <see cref="Legend"/>.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="Title"/> represents the label that will be displayed in the <see cref="Legend"/> for this <see cref="Series"/>. 
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.Title"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <b>Title</b> property set. It will use that ancestor's <b>Title</b>.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.Title"/>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("StackedFragmentSeries_Title_Property")]
		public object Title
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.Title;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.Title = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="Title"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeTitle()
		{
			return this.Title != null;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="Title"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitle()
		{
			this.Title = null;
		}
		#endregion //Reset
		#endregion //Title

		#region ValueMemberPath
		/// <summary>
		/// Gets or sets the path to a specific column of the <see cref="DataContext"/> if the <see cref="Axis"/>
		/// is bound to tabular data.
		/// </summary>
		/// <value>
		/// The path to the column after <see cref="FragmentValueMemberPath"/> to process if the <see cref="DataContext"/>
		/// is assigned to tabular data.
		/// </value>
		/// <remarks>
		/// If the <see cref="DataContext"/> does not contain tabular data, this property has no effect.
		/// To bind to tabular data, set <see cref="Axis.DataContext"/> to a valid <see cref="DataTable"/>
		/// and <see cref="FragmentValueMemberPath"/> to the column header you wish to use for <see cref="ValueMemberPath"/>.
		/// </remarks>
		[LocalizedDescription("StackedFragmentSeries_ValueMemberPath_Property")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(null)]
		public string ValueMemberPath
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ValueMemberPath;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.ValueMemberPath = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="ValueMemberPath"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeValueMemberPath()
		{
			return string.IsNullOrEmpty( this.ValueMemberPath ) == false;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="ValueMemberPath"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueMemberPath()
		{
			this.ValueMemberPath = null;
		}
		#endregion //Reset
		#endregion //ValueMemberPath

		#region Visibility
		/// <summary>
		/// Gets or sets the <see cref="Infragistics.Portable.Components.UI.Visibility"/> of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Infragistics.Portable.Components.UI.Visibility"/> indicating whether the <see cref="Series"/> will be visible.
		/// </value>
		/// <seealso cref="ActualVisibility"/>
		[LocalizedDescription("StackedFragmentSeries_Visibility_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Portable.Components.UI.Visibility Visibility
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.Visibility;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.Visibility = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="Visibility"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeVisibility()
		{
			return this.Visibility != Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="Visibility"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVisibility()
		{
			this.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}
		#endregion //Reset
		#endregion //Visibility
		#region ActualVisibility
		/// <summary>
		/// Gets the <see cref="Infragistics.Portable.Components.UI.Visibility"/> of the <see cref="Series"/>.
		/// </summary>
		/// <value>
		/// A <see cref="Infragistics.Portable.Components.UI.Visibility"/> indicating whether the <see cref="Series"/> will be visible.
		/// </value>
		/// <seealso cref="Visibility"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Portable.Components.UI.Visibility ActualVisibility
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualVisibility;
			}
                }
		#endregion //ActualVisibility

		#region ActualShowDefaultTooltip

		/// <summary>
		/// Gets a boolean value that determines whether to show the default tooltip.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ActualShowDefaultTooltip
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ActualShowDefaultTooltip;
			}
		}
		#endregion //ActualShowDefaultTooltip
		#region ShowDefaultTooltip

		/// <summary>
		/// Determines whether to show the default tooltip or not.
		/// </summary>
		[LocalizedDescription("StackedFragmentSeries_ShowDefaultTooltip_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool ShowDefaultTooltip
		{
			get
			{
				return this._StackedFragmentSeriesImplementation.ShowDefaultTooltip;
			}
			set
			{
				this._StackedFragmentSeriesImplementation.ShowDefaultTooltip = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="ShowDefaultTooltip"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeShowDefaultTooltip()
		{
			return this.ShowDefaultTooltip;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="ShowDefaultTooltip"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShowDefaultTooltip()
		{
			this.ShowDefaultTooltip = false;
		}
		#endregion //Reset
		#endregion //ShowDefaultTooltip
		#region ParentOrLocalBrush
		/// <summary>
		/// Gets the actual <see cref="Brush"/> instance being used by the <see cref="Series"/>.
		/// </summary>
		/// <value>A <see cref="Brush"/> instance.</value>
		/// <remarks>
		/// <p class="body">
		/// The <see cref="Series"/> will check down its ancestry chain of objects derived from 
		/// <see cref="Window"/> until it finds an ancestor object with the <see cref="ChartPropertiesBase.BrushesCollection"/>
		/// property set. It will use that ancestor's <see cref="ChartPropertiesBase.BrushesCollection"/> to create a <see cref="Brush"/> 
		/// instance for it's own use in the <b>ParentOrLocalBrush</b> property.
		/// </p>
		/// </remarks>
		/// <seealso cref="ChartPropertiesBase.BrushesCollection"/>
		/// <seealso cref="Brush"/>
		[Browsable(false)]
		[TypeConverter(typeof(BrushConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ParentOrLocalBrush
		{
			get
			{
				return Infragistics.Win.DataVisualization.Brush.FromBrush(this._StackedFragmentSeriesImplementation.ParentOrLocalBrush);
			}
                }
		#endregion //ParentOrLocalBrush

		#region DashArray
		/// <summary>
		/// Gets or sets the <see cref="DoubleCollection"/> to use for rendering the dashed outline.
		/// </summary>
		/// <value>
		/// A <see cref="DoubleCollection"/> for painting the dash pattern used for the outline of the <see cref="Series"/>.
		/// </value>
		/// <remarks>
		/// <p class="body">The <see cref="DashArray"/> represents the dash pattern used to render the outline for the <see cref="Series"/>. 
		/// Setting this property directly will override any value inherited from the <see cref="ChartPropertiesBase.DashArray"/>.
		/// If not set, then the <see cref="Series"/> will inherit down the ancestry chain of objects derived from <see cref="Window"/> until it finds
		/// an ancestor object with the <b>DashArray</b> property set. It will use that ancestor's <b>DashArray</b> instance for it's <see cref="ActualDashArray"/>.
		/// </p>
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedDescription("StackedFragmentSeries_DashArray_Property")]
		[LocalizedCategory("LC_Collection")]
		public Infragistics.Portable.Graphics.Media.DoubleCollection DashArray
		{
			get
			{
				return this.Implementation.DashArray;
			}
			set
			{
				this.Implementation.DashArray = value;
			}
		}
		#region ShouldSerialize

		/// <summary>
		/// Returns true when the <see cref="DashArray"/> property has been modified from its default value.
		/// </summary>
		protected bool ShouldSerializeDashArray()
		{
			return this.DashArray != null && this.DashArray.Count > 0;
		}

		#endregion //ShouldSerialize

		#region Reset
		/// <summary>
		/// Resets the <see cref="DashArray"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDashArray()
		{
			if (this.DashArray != null)
			{
				this.DashArray.Clear();
			}   
		}
		#endregion //Reset
		#endregion //DashArray

		#endregion //Properties

		#region Events
		private void OnCreateStackedFragmentSeries()
		{
			this.Implementation.ExternalObject = this;
		}
		PropertyChangedEventHandler _seriesPropertyChanged;

		private void RaiseSeriesPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
		{
			if (_seriesPropertyChanged != null) {
				_seriesPropertyChanged (this, args);
			}
		}

		/// <summary>
		/// Provides information when a property is changed. 
		/// </summary>
		/// <seealso cref="Infragistics.Win.DataVisualization.PropertyChangedEventHandler"/>
		[LocalizedDescription("PropertyChanged_Event")]
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				bool wasEmpty = _seriesPropertyChanged == null;
				_seriesPropertyChanged += value;
				if (wasEmpty && _seriesPropertyChanged != null) {
					Implementation.PropertyChanged += RaiseSeriesPropertyChanged;
				}
			}
			remove {
				_seriesPropertyChanged -= value;
				if (_seriesPropertyChanged == null) {
					Implementation.PropertyChanged -= RaiseSeriesPropertyChanged;
				}
			}
		}

		private void RaiseSeriesPropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs args)
		{
			PropertyUpdatedEventArgs externalArgs = new PropertyUpdatedEventArgs (args);
			if (_seriesPropertyUpdated != null) {
				_seriesPropertyUpdated (this, externalArgs);
			}
		}
		PropertyUpdatedEventHandler _seriesPropertyUpdated;
		/// <summary>
		/// Occurs when a property is updated.
		/// </summary>
		[LocalizedDescription("PropertyUpdated_Event")]
		public event PropertyUpdatedEventHandler PropertyUpdated {
			add {
				bool wasEmpty = _seriesPropertyUpdated == null;
				_seriesPropertyUpdated += value;
				if (wasEmpty && _seriesPropertyUpdated != null) {
					Implementation.PropertyUpdated += RaiseSeriesPropertyUpdated;
				}
			}
			remove {
				_seriesPropertyUpdated -= value;
				if (_seriesPropertyUpdated == null) {
					Implementation.PropertyUpdated -= RaiseSeriesPropertyUpdated;
				}
			}
		}
		ChartTooltipContentHandler _tooltipContentUpdating;

		/// <summary>
		/// Occurs when the tooltip content of the series is being updated.
		/// </summary>
		[LocalizedDescription("TooltipContentUpdating_Event")]
		public event ChartTooltipContentHandler TooltipContentUpdating {
			add
			{
				_tooltipContentUpdating += value;
				if (_tooltipContentUpdating != null) {

					_tooltipContent.GetContent = _tooltipContentUpdating;
					Implementation.ToolTip = _tooltipContent;
				}
			}
			remove {
				_tooltipContentUpdating -= value;
				if (_tooltipContentUpdating == null) {

					_tooltipContent.GetContent = null;
					Implementation.ToolTip = null;
				} else {
					_tooltipContent.GetContent = _tooltipContentUpdating;
				}
			}
		}
		#endregion //Events

	}
}
