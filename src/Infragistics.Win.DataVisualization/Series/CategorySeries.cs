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
    /// An enum that indicates how the items appear in a category axis in a category chart.
    /// </summary>
    /// <seealso cref="CategorySeries.TransitionInMode"/>
    public enum CategoryTransitionInMode
    {
        /// <summary>
        /// Indicates that the item will slide its way in as its data point becomes visible due to scrolling in the axis.
        /// </summary>
        Auto,

        /// <summary>
        /// Indicates that the item will slide its way in as the data point slides into view as it's scrolled into view.
        /// </summary>
        SlideInFromNextPoint,

        /// <summary>
        /// Indicates that the item will slide its way in as a whole set of all rendered items after scrolling is ended.
        /// </summary>
        SlideInAsSet,

    }


    /// <summary>
    /// Provides data for the AssigningCategoryMarkerStyle event.
    /// </summary>
    /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.AssigningCategoryMarkerStyle"/>
    public class AssigningCategoryMarkerStyleEventArgs : EventArgs
    {

		#region Constructor
        internal AssigningCategoryMarkerStyleEventArgs(Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventArgs args)
        {
            this.AssigningCategoryMarkerStyleArgs = args;
        }
		#endregion // Constructor

        #region Properties


            #region AssigningCategoryMarkerStyleArgs

		/// <summary>
		/// Underlying "Implementation" (InfragisticsWPF object)
		/// </summary>
		public Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventArgs AssigningCategoryMarkerStyleArgs { get; protected set; }

            #endregion AssigningCategoryMarkerStyleArgs
	
            #region Item
	
            /// <summary>
            /// Returns the data item, or sample, for a marker that is being assigned a custom style this event.
            /// </summary>
            /// <remarks>
            /// <p class="body">
            /// The item the marker is being assigned for a specific category axis label and slot.
            /// </p>
            /// </remarks>
        public object Item
        {
            get
            {
                return AssigningCategoryMarkerStyleArgs.Item;
            }
        }

            #endregion // Item

            #region Marker
	
            /// <summary>
            /// Returns the marker for which a style is being assigned.
            /// </summary>
            /// <remarks>
            /// <p class="body">
            /// The marker the CategorySeries is going to assign a custom style to.
            /// </p>
            /// <p class="note">
            /// <b>Note:</b> The custom style cannot be assigned in this event, only read if desired, which can be used to preview the property values before assigning the desired final style.
            /// </p>
            /// </remarks>
        public Marker Marker
        {
            get
            {
                return new Marker(AssigningCategoryMarkerStyleArgs.Marker);
            }
        }

            #endregion //Marker

            #region SlotBrush

            /// <summary>
            /// Gets the Category series SlotBrush along the ItemIndex, which will be the same as the columns and or bars, but is useful for matching markers to colums or bars in the Category series to which this marker belongs.
            /// </summary>
            /// <remarks>
            /// <p class="body">
            /// When returning this value, use it to assign to the MarkerBrush or MarkerOutline.
            /// </p>
            /// </remarks>
        [ Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)) ]
        [ TypeConverter(typeof(Design.BrushConverter)) ]
        public Brush SlotBrush
        {
            get
            {
                return Brush.FromBrush(this.AssigningCategoryMarkerStyleArgs.SlotBrush);
            }
        }

            #endregion // SlotBrush

        #endregion // Properties
    }

    /// <summary>
    /// Represents the function that is called when the CategorySeries assignes a marker style to a marker.
    /// </summary>
    public delegate void AssigningCategoryMarkerStyleEventHandler(Object sender, AssigningCategoryMarkerStyleEventArgs args);


    /// <summary>
    /// Provides data for the AssigningCategoryStyle event.
    /// </summary>
    /// <seealso cref="Infragistics.Win.DataVisualization.CategorySeries.AssigningCategoryStyle"/>
    public class AssigningCategoryStyleEventArgs : EventArgs
    {
        #region Constructor
        internal AssigningCategoryStyleEventArgs(Infragistics.Controls.Charts.AssigningCategoryStyleEventArgs args)
        {
            this.AssigningCategoryStyleArgs = args;
        }
		#endregion // Constructor

        #region Properties

            #region AssigningCategoryStyleArgs

		/// <summary>
		/// Underlying "Implementation" (InfragisticsWPF object)
		/// </summary>
		public Infragistics.Controls.Charts.AssigningCategoryStyleEventArgs AssigningCategoryStyleArgs { get; protected set; }
	
            #endregion // AssigningCategoryStyleArgs

            #region Item
	
            /// <summary>
            /// Returns the data item, or sample, for a marker that is being assigned a custom style this event.
            /// </summary>
            /// <remarks>
            /// <p class="body">
            /// The item the marker is being assigned for a specific category axis label and slot.
            /// </p>
            /// </remarks>
        public object Item
        {
            get
            {
                return AssigningCategoryStyleArgs.Item;
            }
        }

            #endregion // Item

            #region SlotStyle

            /// <summary>
            /// Returns the style of the category series at the current row in the bound list in the parent chart.
            /// </summary>
            /// <remarks>
            /// <p class="body">
            /// This is the style that will be applied to the current item unless a new style is specified.
            /// </p>
            /// <p class="note">
            /// <b>Note:</b> The custom style cannot be assigned in this event, only read if desired, which can be used to preview the property values before assigning the desired final custom style by handling the SlotCreatedEvent.
            /// </p>
            /// </remarks>
        public Style SlotStyle
        {
            get
            {
                return Style.FromStyle(AssigningCategoryStyleArgs.SlotStyle);
            }
        }

            #endregion // SlotStyle

            #region SlotBrush

            /// <summary>
            /// Gets the Category series SlotBrush along the ItemIndex, which will be the same as the columns and or bars, but is useful for matching markers to colums or bars in the Category series to which this marker belongs.
            /// </summary>
            /// <remarks>
            /// <p class="body">
            /// When returning this value, use it to assign to the MarkerBrush or MarkerOutline.
            /// </p>
            /// </remarks>
        [ TypeConverter(typeof(Design.BrushConverter)) ]
        [ Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)) ]
        public Brush SlotBrush
        {
            get
            {
                return Brush.FromBrush(AssigningCategoryStyleArgs.SlotBrush);
            }
        }

            #endregion // SlotBrush

        #endregion // Properties
    }

    /// <summary>
    /// Represents the function that is called when the CategorySeries assignes a style to a slot.
    /// </summary>
    public delegate void AssigningCategoryStyleEventHandler(Object sender, AssigningCategoryStyleEventArgs args);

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
    public class CategorySeries : MarkerSeries
    {
        #region Member Variables

        Infragistics.Controls.Charts.CategorySeries _CategorySeriesImplementation;	

        #endregion // Member Variables










        #region Implementation



        internal Infragistics.Controls.Charts.CategorySeries Implementation
        {
            get
            {
                return _CategorySeriesImplementation;
            }
        }

        internal CategorySeries(Infragistics.Controls.Charts.CategorySeries CategorySeriesImpl) : base(CategorySeriesImpl)
        {
            _CategorySeriesImplementation = CategorySeriesImpl;

        }

        #endregion Implementation

        #region Events

            #region AssigningCategoryMarkerStyle



        private void RaiseSeriesAssigningCategoryMarkerStyle(object sender, Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventArgs args)
        {
            AssigningCategoryMarkerStyleEventArgs e = new AssigningCategoryMarkerStyleEventArgs(args);

            if (null != _seriesAssigningCategoryMarkerStyle)
            {
                _seriesAssigningCategoryMarkerStyle(this, e);
            }
        }

    
        AssigningCategoryMarkerStyleEventHandler _seriesAssigningCategoryMarkerStyle;

		/// <summary>
        /// Occurs when a marker style is about to be applied to a specific marker in a category.
		/// </summary>
		[LocalizedDescription("CategorySeries_AssigningCategoryMarkerStyle_Event")]
		public event AssigningCategoryMarkerStyleEventHandler AssigningCategoryMarkerStyle
		{
			add
			{
				bool wasEmpty = null == _seriesAssigningCategoryMarkerStyle;
				_seriesAssigningCategoryMarkerStyle += value;
				
                if (wasEmpty && null != _seriesAssigningCategoryMarkerStyle)
				{
                    this.Implementation.AssigningCategoryMarkerStyle += new Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventHandler(this.RaiseSeriesAssigningCategoryMarkerStyle);
				}

			}
			remove
			{
				_seriesAssigningCategoryMarkerStyle -= value;
				
                if (null == _seriesAssigningCategoryMarkerStyle)
				{
                    this.Implementation.AssigningCategoryMarkerStyle -= new Infragistics.Controls.Charts.AssigningCategoryMarkerStyleEventHandler(this.RaiseSeriesAssigningCategoryMarkerStyle);
				}
			}
		}


            #endregion // AssigningCategoryMarkerStyle

            #region AssigningCategoryStyle



        private void RaiseSeriesAssigningCategoryStyle(object sender, Infragistics.Controls.Charts.AssigningCategoryStyleEventArgs args)
        {
            AssigningCategoryStyleEventArgs e = new AssigningCategoryStyleEventArgs(args);

            if (null != _seriesAssigningCategoryStyle)
            {
                _seriesAssigningCategoryStyle(this, e);
            }
        }

    
        AssigningCategoryStyleEventHandler _seriesAssigningCategoryStyle;

		/// <summary>
        /// Occurs when the style of a slot is about to be applied to a specific body or marker in a category.
		/// </summary>
		[LocalizedDescription("CategorySeries_AssigningCategoryStyle_Event")]
		public event AssigningCategoryStyleEventHandler AssigningCategoryStyle
		{
			add
			{
				bool wasEmpty = null == _seriesAssigningCategoryStyle;
				_seriesAssigningCategoryStyle += value;
				
                if (wasEmpty && null != _seriesAssigningCategoryStyle)
				{
                    this.Implementation.AssigningCategoryStyle += new Infragistics.Controls.Charts.AssigningCategoryStyleEventHandler(this.RaiseSeriesAssigningCategoryStyle);
				}

			}
			remove
			{
				_seriesAssigningCategoryStyle -= value;
				
                if (null == _seriesAssigningCategoryStyle)
				{
                    this.Implementation.AssigningCategoryStyle -= new Infragistics.Controls.Charts.AssigningCategoryStyleEventHandler(this.RaiseSeriesAssigningCategoryStyle);
				}
			}
		}


            #endregion // AssigningCategoryStyle

        #endregion // Events

        #region Methods


        /// <summary>
        /// Resets all property values to their default values.
        /// </summary>
        public void Reset()
        {

            ResetIsCustomCategoryStyleAllowed();
            ResetIsCustomCategoryMarkerStyleAllowed();
            ResetUseHighMarkerFidelity();
            ResetTransitionInMode();
            ResetIsTransitionInEnabled();
        }

        #endregion // Methods

        #region Properties

        #region IsCategory

        /// <summary>
        /// Returns whether the series is being used in a category chart.
        /// </summary>
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]  
        [Browsable(false)]			
        public bool IsCategory
        {
            get
            {
                return _CategorySeriesImplementation.IsCategory;
            }
        }

        #endregion // IsCategory








        #region IsCustomCategoryStyleAllowed

        /// <summary>
        /// Returns or sets whether customized drawings are allowed of each marker or body (e.g. column). This can be done via a TemplateOverride on any CategorySeries, 
        /// either directly or via derived classes like CategoryBarSeries and ScatterSeries.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("CategorySeries_IsCustomCategoryStyleAllowed_Property")]
        public bool IsCustomCategoryStyleAllowed
        {
            get
            {
                return _CategorySeriesImplementation.IsCustomCategoryStyleAllowed;
            }
            set
            {
                _CategorySeriesImplementation.IsCustomCategoryStyleAllowed = value;
            }
        }

        /// <summary>
        /// Returns whether the value of the IsCustomCategoryStyleAllowed property differs from its default value.
        /// </summary>
        /// <returns>True if the value needs to be persisted.</returns>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        protected bool ShouldSerializeIsCustomCategoryStyleAllowed()
        {
            return IsCustomCategoryStyleAllowed;
        }

        /// <summary>
        /// Resets the value of the IsCustomCategoryStyleAllowed property to its default value.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsCustomCategoryStyleAllowed()
        {
            IsCustomCategoryStyleAllowed = false;
        }

        #endregion // IsCustomCategoryStyleAllowed

        #region IsCustomCategoryMarkerStyleAllowed

        /// <summary>
        /// Returns or sets whether customized drawings are allowed of each marker (or body).
        /// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("CategorySeries_IsCustomCategoryMarkerStyleAllowed_Property")]
        public bool IsCustomCategoryMarkerStyleAllowed
        {
            get
            {
                return _CategorySeriesImplementation.IsCustomCategoryMarkerStyleAllowed;
            }
            set
            {
                _CategorySeriesImplementation.IsCustomCategoryMarkerStyleAllowed = value;
            }
        }

        /// <summary>
        /// Returns whether the value of the IsCustomCategoryMarkerStyleAllowed property differs from its default value.
        /// </summary>
        /// <returns>True if the value needs to be persisted.</returns>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        protected bool ShouldSerializeIsCustomCategoryMarkerStyleAllowed()
        {
            return IsCustomCategoryMarkerStyleAllowed;
        }

        /// <summary>
        /// Resets the value of the IsCustomCategoryMarkerStyleAllowed property to its default value.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsCustomCategoryMarkerStyleAllowed()
        {
            IsCustomCategoryMarkerStyleAllowed = false;
        }





        #endregion // IsCustomCategoryMarkerStyleAllowed

        #region UseHighMarkerFidelity

        /// <summary>
        /// Returns or sets whether the markers area rendered at maximum supported device density per each marker if the world spans to deep per each pixel.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// Certain customizations to marker rendering might require that the number of markers as compared to the view-port are small. For 
        /// instance, customized rendering when the IsCustomCategoryMarkerStyleAllowed_Property is true to draw such as images, ellipses, complex bezier
        /// paths, etc. of a large enough size into each marker might cause the rendering to be too dense to be interpretted as the user intends.
        /// By default, the chart will lower the default rendering density of the markers for the category series when they are overlapping to a certain point
        /// to provide the fastest rendering that visually appears normally to the user. To increase fidelity for specific cases over that permitted (a great 
        /// example might be a custom rendering that looks like distant ladder or laddar or puzzle peieces if PolarMarkerType is used to spin the markers), then
        /// set this property, but understand the performance tradeoffs of higher fidelity rendering. This is not to be confused with the Chart property
        /// MaximumMarkers, which is a totally seperate feature geared at hiding markers entirely when they are no longer contributing as much to the information
        /// of the chart and therefore can be removed altogether from the chart.
        /// </p>
        /// </remarks>
        [LocalizedDescription("CategorySeries_UseHighMarkerFidelity_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool UseHighMarkerFidelity
        {
            get
            {
                return _CategorySeriesImplementation.UseHighMarkerFidelity;
            }
            set
            {
                _CategorySeriesImplementation.UseHighMarkerFidelity = value;
            }
        }

        /// <summary>
        /// Returns whether the value of the UseHighMarkerFidelity property differs from its default value.
        /// </summary>
        /// <returns>True if the value needs to be persisted.</returns>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        protected bool ShouldSerializeUseHighMarkerFidelity()
        {
            return UseHighMarkerFidelity;
        }

        /// <summary>
        /// Resets the value of the UseHighMarkerFidelity property to its default value.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUseHighMarkerFidelity()
        {
            UseHighMarkerFidelity = false;
        }

        #endregion // UseHighMarkerFidelity
		#region TransitionInMode

		/// <summary>
		/// Returns or sets an enum which determines whether the markers transition in a set fashion or one at a time
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("CategorySeries_TransitionInMode_Property")]
		public CategoryTransitionInMode TransitionInMode
		{
			get
			{
				return (CategoryTransitionInMode)_CategorySeriesImplementation.TransitionInMode;
			}
			set
			{
				_CategorySeriesImplementation.TransitionInMode = (Infragistics.Controls.Charts.CategoryTransitionInMode)value;
			}
		}

		/// <summary>
		/// Returns whether the value of the TransitionInMode property differs from its default value.
		/// </summary>
		/// <returns>True if the value needs to be persisted.</returns>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		protected bool ShouldSerializeTransitionInMode()
		{
			return !(TransitionInMode == CategoryTransitionInMode.Auto);
		}

		/// <summary>
		/// Resets the value of the TransitionInMode property to its default value.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTransitionInMode()
		{
			TransitionInMode = CategoryTransitionInMode.Auto;
		}

		#endregion // TransitionInMode

		#region IsTransitionInEnabled

		/// <summary>
		/// Returns or sets whether the markers are animated in when the chart comes into view
		/// </summary>
		[LocalizedDescription("CategorySeries_IsTransitionInEnabled_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool IsTransitionInEnabled
		{
			get
			{
				return _CategorySeriesImplementation.IsTransitionInEnabled;
			}
			set
			{
				_CategorySeriesImplementation.IsTransitionInEnabled = value;
			}
		}

		/// <summary>
		/// Returns whether the value of the IsTransitionInEnabled property differs from its default value.
		/// </summary>
		/// <returns>True if the value needs to be persisted.</returns>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		protected bool ShouldSerializeIsTransitionInEnabled()
		{
			return IsTransitionInEnabled;
		}

		/// <summary>
		/// Resets the value of the IsTransitionInEnabled property to its default value.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsTransitionInEnabled()
		{
			IsTransitionInEnabled = false;
		}

		#endregion // IsTransitionInEnabled



        #endregion // Properties







        #region Methods



        /// <summary>
        /// Returns a list of the actual data items for a given range of left-to-right, top-to-bottom category items. 
        /// </summary>
        /// <param name="startIndex">The index of the first item in the range of items to get.</param>
        /// <param name="endIndex">The index of the last item in the range of items to get</param>
        /// <returns>A collection of actual data items for the given index range.</returns>
        /// <remarks>
        /// <p class="body">
        /// The startIndex and endIndex properties are relative to the list returned from the ChartType permitting CategorySeries property GetCategoryBrushes.
        /// </p>
        /// </remarks>
        public object[] GetCategoryItems(int startIndex, int endIndex)
        {	
            return _CategorySeriesImplementation.GetCategoryItems(startIndex, endIndex);
        }

        /// <summary>
        /// Returns a value between 0 and 1 indicating the numeric offset of the left edge of columns or marker lines as there would typically be if items were multi-colored (so the marker doesn't show up on an axis label). This value is stylistic, however, as category and bar charts support mulit-colored series without actually multi-coloring each marker due to the overlapping nature of the data visualization.
        /// </summary>
        /// <returns>If markers were multi-colored, 0 means the marker is visually drawn on the axis tick towards the left in the label exactly, 1 means it is directly in the center between axis ticks and 2 means it is visually drawn exactly on the right edge interferring with the axis tick to the right in the axis. Values greater than 2 will exaggerate this relationship.</returns>
        /// <remarks>
        /// <p class="body">
        /// This value also adjusts automatically as the chart is resized if the SelectionSlotWidth is something besides 1.
        /// 
        /// </p>
        /// </remarks>
        public double GetOffsetValue()
        {	
            return _CategorySeriesImplementation.GetOffsetValue();
        }

        /// <summary>
        /// Returns the width of the category divided by the width of the slot representing the space in which there is available space for each body to render in.
        /// </summary>
        /// <returns>If bodies were multi-colored, returns the ratio of width of the body and any spacing that would be there if bodies were multi-colored with this depth of overlapping bodies.</returns>
        public double GetCategoryWidth()
        {
            return _CategorySeriesImplementation.GetCategoryWidth();
        }

        /// <summary>
        /// Returns the item that is closest to the point in the world.
        /// </summary>
        /// <param name="world">The point in the world for which the item should be returned.</param>
        /// <returns>The item that is closest to the point in the world.</returns>
        public object GetItem(Point world)
        {	
            return _CategorySeriesImplementation.GetItem((Infragistics.Portable.Point)world);
        }

        /// <summary>
        /// Returns the item index that is closest to the point in the world.
        /// </summary>
        /// <param name="world">The point in the world for which the item index should be returned.</param>
        /// <returns>The item index that is closest to the point in the world.</returns>
        /// <remarks>
        /// <p class="body"> 
        /// CategorySeries item indicies are relative to their associated item in the "data" list (e.g. the list of items according to the chart.Budnlist.DataList). 
        /// </p>
        /// </remarks>
        public int GetItemIndex(Point world)
        {	
            return _CategorySeriesImplementation.GetItemIndex((Infragistics.Portable.Point)world);
        }

        /// <summary>
        /// Returns a floating point item index that is closest to the point in the world.
        /// </summary>
        /// <param name="world">The point in the world for which the item index should be returned.</param>
        /// <returns>A floating point item index that is closest to the point in the world.</returns>
        /// <remarks>
        /// <p class="body">
        /// Due to the overlapping nature of the x-directional movement of the category and bar style charts, the fractional value
        /// can be useful in helping to round the item to the closest markers. The fractional value is at the precision per each body or marker
        /// which is the reciprocal of UltraChart.Series.Count, e.g. the FastItems.GetSlotCount returns the slots per each 1.0 index value.
        /// Therefore, if there are two category or bar chart series, then GetItemIndex would return 0 or 1 exactly, and GetExactItemIndex would 
        /// possibly return 0.5 and 1.0 as possible outputs.
        /// </p>
        /// </remarks>
        public double GetExactItemIndex(Point world)
        {	
            return _CategorySeriesImplementation.GetExactItemIndex((Infragistics.Portable.Point)world);
        }
        #endregion // Methods
    }
}
