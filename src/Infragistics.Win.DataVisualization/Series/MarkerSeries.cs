using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.DataVisualization.Design;
using Infragistics;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A series displaying a multi-curve entity where each curve is composed of a group of markers at specified point as a set of connected lines.
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// Properties on marker series control how the individual points in the series are drawn. Markers are composed of a marker type, a brush used to paint 
	/// the inside of a marker, a brush used to paint the outline of a marker, and a brush used to paint the lines in the series that connect the markers.
	/// </p>
	/// <p class="body">
	/// If the default marker outline brush is used, then the chart will attempt to draw the stroke of the marker to contrast with the fill of the marker. 
	/// If the default connecting line brush is then the line will have the same brush as the marker outline. Likewise, if the default marker brush is used 
	/// and a connecting line brush is specified, then the marker brush will be the same as the line brush. Opacity, if specified, will be scaled by 
	/// these brushes. If an opacity of 1 is applied, by say the ConnectingLineOpacity property, the marker brush will not get that opacity.
	/// </p>
	/// </remarks>
	public class MarkerSeries : Series
	{
		#region Member Variables

		Infragistics.Controls.Charts.MarkerSeries _MarkerSeriesImplementation;	
		Brush _MarkerBrush;
		Brush _MarkerOutline;
	

		#endregion // Member Variables

		#region Properties


			#region MarkerType

		/// <summary>
		/// Indicates the shape to use when drawing the point.
		/// </summary>
		[LocalizedDescription("MarkerSeries_MarkerType_Property")]
		[LocalizedCategory("LC_Behavior")]
		public MarkerType MarkerType
		{
			get
			{
				return (MarkerType)_MarkerSeriesImplementation.MarkerType;
			}
			set
			{
				_MarkerSeriesImplementation.MarkerType = (Infragistics.Controls.Charts.MarkerType)value;
			}
		}

		/// <summary>
		/// Returns whether the value of the MarkerType property differs from its default value.
		/// </summary>
		/// <returns>True if the value needs to be persisted.</returns>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		protected bool ShouldSerializeMarkerType()
		{
			return !(this.MarkerType == DefaultMarkerType);
		}

		/// <summary>
		/// Resets the value of the MarkerType property to its default value.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMarkerType()
		{
			this.MarkerType = DefaultMarkerType;
		}


		#endregion // MarkerType


        #region DefaultMarkerType

        internal virtual MarkerType DefaultMarkerType
        {
            get { return Infragistics.Win.DataVisualization.MarkerType.None; }
        }

        #endregion // DefaultMarkerType

        #endregion // Properties

        #region Implementation



		internal Infragistics.Controls.Charts.MarkerSeries Implementation
		{
			get
			{
				return _MarkerSeriesImplementation;
			}
		}

		internal MarkerSeries(Infragistics.Controls.Charts.MarkerSeries MarkerSeriesImpl) : base(MarkerSeriesImpl)
		{
			_MarkerSeriesImplementation = MarkerSeriesImpl;

		}

		#endregion Implementation







		#region Methods


		/// <summary>
		/// Resets all property values to their default values.
		/// </summary>
		public void Reset()
		{

			ResetMarkerBrush();
			ResetMarkerOutline();
			ResetMarkerType();
		}

		#endregion // Methods

		#region Properties

		#region HasMarkers

		/// <summary>
		/// Returns whether the series has markers to display.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]  
		[Browsable(false)]			
		public bool HasMarkers
		{
			get
			{
				return _MarkerSeriesImplementation.HasMarkers;
			}
		}

		#endregion // HasMarkers







		#region MarkerBrush

		/// <summary>
		/// Returns or sets a brush used to paint the marker bodies.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("MarkerSeries_MarkerBrush_Property")]
		[TypeConverter(typeof (Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[ Editor( "Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)) ]
		public Brush MarkerBrush
		{
            get { return _MarkerBrush; }
            set
            {
                if (value != _MarkerBrush)
                {
                    _MarkerBrush = value;
                    this.Implementation.MarkerBrush = _MarkerBrush == null ? null : Brush.ToBrush(_MarkerBrush);
                }
            }
		}

		/// <summary>
		/// Returns whether the value of the MarkerBrush property differs from its default value.
		/// </summary>
		/// <returns>True if the value needs to be persisted.</returns>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		protected bool ShouldSerializeMarkerBrush()
		{
			return !(MarkerBrush == null);
		}

		/// <summary>
		/// Resets the value of the MarkerBrush property to its default value.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMarkerBrush()
		{
			MarkerBrush = null;
		}

		/// <summary>
		/// Returns a value that indicates the brush that will be used to fill the marker body.
		/// </summary>
		/// <remarks>
		/// If the MarkerBrush property is null, then the marker brush will used the LegendItemBadgeBrush for the LegendItemBadge as provided through the Key-Value pair in the CustomPropertySettings in the colleciton for MarkerSeries (accessed via the Properties collection). If no key-value pair is provided for the LegendItemBadgeBrush property, then a new random brush will be created per each marker series.
		/// </remarks>
		[ Browsable(false)]
		[TypeConverter(typeof (Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]  

		public Brush ActualMarkerBrush 
		{	
			get
			{
				return Brush.FromBrush(_MarkerSeriesImplementation.ActualMarkerBrush);
			}
		}

		#endregion // MarkerBrush

		#region MarkerOutline

		/// <summary>
		/// Returns or sets a brush that will be used to draw the outline of a marker body.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("MarkerSeries_MarkerOutline_Property")]
		[Editor( "Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)) ]
		[TypeConverter(typeof (Infragistics.Win.DataVisualization.Design.BrushConverter))]
		public Brush MarkerOutline
		{
            get { return _MarkerOutline; }
			set
			{
				if (value != _MarkerOutline)
				{
					_MarkerOutline = value;
					this.Implementation.MarkerOutline = _MarkerOutline == null ? null : Brush.ToBrush(_MarkerOutline);
				}
			}
		}

		/// <summary>
		/// Returns whether the value of the MarkerOutline property differs from its default value.
		/// </summary>
		/// <returns>True if the value needs to be persisted.</returns>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		protected bool ShouldSerializeMarkerOutline()
		{
			return !(MarkerOutline == null);
		}

		/// <summary>
		/// Resets the value of the MarkerOutline property to its default value.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMarkerOutline()
		{
			MarkerOutline = null;
		}

		/// <summary>
		/// Returns a value that indicates the brush that will be used to draw the outline of the marker body.
		/// </summary>
		/// <remarks>
		/// If the MarkerOutline property is null, then the Visual part will use computed brush that will attempt to use the LegendItemBadgeOutline as provided through the Key-Value pair in the CustomPropertySettings in the colleciton for MarkerSeries (accessed via the Properties collection), that is in sync with the ActualMarkerBrush, but can only be a color so not to draw the outline as well as the marker brush fill.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]  

		[TypeConverter(typeof (Infragistics.Win.DataVisualization.Design.BrushConverter))]
		public Brush ActualMarkerOutline 
		{	
			get
			{
				return Brush.FromBrush(_MarkerSeriesImplementation.ActualMarkerOutline);
			}
		}


		#endregion // MarkerOutline










		#endregion // Properties







		#region Methods


		/// <summary>
		/// Returns a value that indicates the brush that will be used to fill the marker body.
		/// </summary>
		/// <returns>The actual marker brush, which is computed from the legend items color, unless set by derived series, or by the user.</returns>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is a convenience equivalent to using ActualMarkerBrush</p>
		/// </remarks>
		public Brush GetActualMarkerBrush()
		{			
			return Brush.FromBrush(_MarkerSeriesImplementation.GetActualMarkerBrush());
		}

		/// <summary>
		/// Returns a value that indicates the brush that will be used to draw the outline of the marker body.
		/// </summary>
		/// <returns>The actual marker outline, which is same as the "ActualMarkerBrush" if the "MarkerOutline" is not set by the user.</returns>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is a convenience equivalent to using ActualMarkerOutline</p>
		/// </remarks>
		public Brush GetActualMarkerOutlineBrush()
		{			
			return Brush.FromBrush(_MarkerSeriesImplementation.GetActualMarkerOutlineBrush());
		}

		#endregion // Methods
	}
}
