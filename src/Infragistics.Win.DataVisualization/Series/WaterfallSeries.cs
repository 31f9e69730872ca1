using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.DataVisualization.Design;


namespace Infragistics.Win.DataVisualization
{
#pragma warning disable 1587
	#region WaterfallSeries Doc Comment
	/// <summary>
	/// Encapsulates the behavior and style information for creating a bar type chart with floating columns.
	/// </summary>
	/// <remarks>
	/// <para class="body">By default, <b>WaterfallSeries</b> renders data along the horizontal axis
	/// in order of appearance, and along the vertical axis by a CLR <b>double</b> related to an appropriate scale.
	/// Each position along that horizontal axis is considered a separate category, and multiple data points may fall
	/// into a category.
	/// However, WaterfallSeries also supports creating two-way range charts, but flipping which axis expects
	/// CLR <b>double</b> and which expects members from its categories, in order to create vertical
	/// alignment bars, ranges of stock volumes and data ranges.  This drawing style is supported by properties
	/// specific to the WaterfallSeries.
	/// </para>
	/// </remarks>
	#endregion // WaterfallSeries Doc Comment
	#pragma warning restore 1587
    [Browsable(true)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class WaterfallSeries : HorizontalAnchoredCategorySeries
    {
		#region Constructor
		/// <summary>
		///  Constructor.
		/// </summary>
		public WaterfallSeries() : this(new Infragistics.Controls.Charts.WaterfallSeries())
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="WaterfallSeriesImpl"></param>
		internal WaterfallSeries(Infragistics.Controls.Charts.WaterfallSeries WaterfallSeriesImpl) : base(WaterfallSeriesImpl)
		{
			_WaterfallSeriesImplementation = WaterfallSeriesImpl;
		}
		#endregion //Constructor
		#region Implementation

		private Infragistics.Controls.Charts.WaterfallSeries _WaterfallSeriesImplementation;
		internal new Infragistics.Controls.Charts.WaterfallSeries Implementation {
			get {
				return _WaterfallSeriesImplementation;
			}
		}
        #endregion // Implementation

		#region Public Methods
		/// <summary>
		/// Resets the property settings of the WaterfallSeries object.
		/// </summary>
		public void Reset()
		{
			this.ResetNegativeBrush();
			this.ResetRadiusX();
			this.ResetRadiusY();
		}
		#endregion // Reset

		#region Public Properties

		#region NegativeBrush

		private Brush _NegativeBrush = null;

		#region Doc comments
		/// <summary>
		/// Gets or sets the brush used to fill columns when their end points are less than their start points.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// By default, this brush will resolve to the FillMemberSelector of the WaterfallSeries when not set.
		/// </para>
		/// </remarks>
		/// <seealso cref="WaterfallSeries"/>
		#endregion // Doc comments
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[LocalizedDescription("WaterfallSeries_NegativeBrush_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Brush NegativeBrush
		{
			get
			{
				return _NegativeBrush;
			}
			set
			{
				if ((object)value != (object)_NegativeBrush)
				{
					_NegativeBrush = value;
					this.Implementation.NegativeBrush = _NegativeBrush == null ? null : Brush.ToBrush(_NegativeBrush);
				}
			}
		}

		/// <summary>
		/// Determines whether the <see cref="NegativeBrush"/> should be persisted.
		/// </summary>
		protected bool ShouldSerializeNegativeBrush()
		{
			return (this.NegativeBrush != null);
		}

		/// <summary>
		/// Resets the <see cref="NegativeBrush"/> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetNegativeBrush()
		{
			this.NegativeBrush = null;
		}

		#endregion // NegativeBrush

		#region RadiusX

		#region Doc comments
		/// <summary>
		/// Gets or sets a radiusX for columns anchoring elbows.
		/// </summary>
		#endregion //Doc comments
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("WaterfallSeries_RadiusX_Property")]
		public double RadiusX
		{
			get
			{
				return _WaterfallSeriesImplementation.RadiusX;
			}
			set
			{
				_WaterfallSeriesImplementation.RadiusX = value;
			}
		}

		/// <summary>
		/// Indicates whether the RadiusX property should be persisted.
		/// </summary>
		protected bool ShouldSerializeRadiusX()
		{
			return (this.RadiusX != 2);
		}

		/// <summary>
		/// Resets the RadiusX property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusX()
		{
			this.RadiusX = 2;
		}
		#endregion // RadiusX

		#region RadiusY

		#region Doc comments
		/// <summary>
		/// Gets or sets a radiusY for columns anchoring elbows.
		/// </summary>
		#endregion //Doc comments
		[LocalizedDescription("WaterfallSeries_RadiusY_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double RadiusY
		{
			get
			{
				return _WaterfallSeriesImplementation.RadiusY;
			}
			set
			{
				_WaterfallSeriesImplementation.RadiusY = value;
			}
		}

		/// <summary>
		/// Indicates whether the RadiusY property should be persisted.
		/// </summary>
		protected bool ShouldSerializeRadiusY()
		{
			return (this.RadiusY != 2);
		}

		/// <summary>
		/// Resets the RadiusY property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRadiusY()
		{
			this.RadiusY = 2;
		}

		#endregion // RadiusY

		#endregion //Public Properties
	
        #region Methods

        #region GetSeriesValueBoundingBox
        /// <summary>
        /// Obtains the series value bounding box at the specified world coordinates.
        /// </summary>
        /// <returns>
        /// A <see cref="Rectangle"/> representing the bounding box in which the underlying series value has been rendered.
        /// </returns>
		/// <param name="world">World coordinates to find the underlying series value bounds at.</param>
        /// <remarks>
        /// <para class="body">
        /// As items are rendered in a series, sometimes it is important to get the actually location that this item was rendered at.  
        /// This method can be used to query the bounding box for the underlying series value item at specified world coordinates - useful for highlighting an item visually.
        /// This can also be useful for detecting which item is at given coordinates.
        /// 
        /// <para class="note">
        /// <b>Note</b>
        /// Calling this method will generate a <see cref="P:Infragistics.Win.DataVisualization.UltraDataChart.RenderComplete"/> event from the UltraDataChart.
        /// Therefore, it is recommended to call this method between such events, such as during a <see cref="P:Infragistics.Win.DataVisualization.UltraDataChart.PostGenerate"/> or other event.  
        /// Or, it could also occur after all Render events have occurred, such as during a MouseMove event.
        /// </para>
        /// 
        /// </para>
        /// </remarks>
        /// <seealso cref="WaterfallSeries"/>
        public Rectangle GetSeriesValueBoundingBox(Point world)
        {
            return (Rectangle)this._WaterfallSeriesImplementation.GetSeriesValueBoundingBox((Infragistics.Portable.Point)world);
        }
        #endregion // GetSeriesValueBoundingBox

		#region GetItemSpan
		/// <summary>
		/// Gets the span of series item relative to the absoliute values of the series.
		/// </summary>
		/// <returns>The distance between items rendered in waterfall series.</returns>
		public double GetItemSpan()
		{
			return this._WaterfallSeriesImplementation.GetItemSpan();
		}

		#endregion //GetItemSpan
		#endregion // Methods

	}

}
