using System;
using System.Collections;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Collections.Generic;
using Infragistics.Portable.Components.UI;
using System.Drawing;

using InfragisticsBrush = Infragistics.Win.DataVisualization.Brush;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a base class for all data series that are displayed by a <see cref="SeriesViewer"/> control.
	/// </summary>
	public class Series
	{
		private BoundListManager boundListManager;
		internal BoundListManager BoundListManager
		{
			get
			{
				if (this.boundListManager == null)
				{
					this.boundListManager = new BoundListManager(new SeriesBoundListOwner(this));
				}
				return this.boundListManager;
			}
		}

		#region Member Variables

		private bool isDataBound;
		private PropertyChangedEventHandler _seriesPropertyChanged;
		private PropertyUpdatedEventHandler _seriesPropertyUpdated;
		private RenderRequestedEventHandler _seriesRenderRequested;
		private ChartTooltipContentHandler _tooltipContentUpdating;
		private Infragistics.Controls.Charts.Series _SeriesImplementation;
		private InfragisticsBrush _Brush;
		private InfragisticsBrush _Outline;
		private ChartTooltipContent _tooltipContent = new ChartTooltipContent();
		private Guid id = Guid.Empty;
		#endregion

		#region Static

		#endregion

		#region Public Properties

		#region Common

		#region Name

		[LocalizedDescription("Series_Name_Property")]
		
		[LocalizedCategory("LC_Behavior")]
		public string Name
		{
			get
			{
				return this.Implementation.Name;
			}
			set
			{
				this.Implementation.Name = value;
			}
		}


		/// <summary>
		/// Returns whether the <see cref="Name"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeName()
		{
			return !string.IsNullOrEmpty(this.Name);
		}

		/// <summary>
		/// Resets the <see cref="Name"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetName()
		{
			this.Name = null;
		}
		#endregion // Name

		#region Legend

		/// <summary>
		/// The Legend associated with the Series.
		/// </summary>
		[LocalizedDescription("Series_Legend_Property")]
		
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Win.DataVisualization.LegendBase Legend
		{
			get
			{
				if (this.Implementation.Legend == null)
				{
					return null;
				}

				return (Infragistics.Win.DataVisualization.LegendBase)this.Implementation.Legend.ExternalObject;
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
		/// Returns whether the <see cref="Legend"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeLegend()
		{
			return !(this.Legend == null);
		}

		/// <summary>
		/// Resets the <see cref="Legend"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLegend()
		{
			this.Legend = null;
		}
		#endregion // Legend

		#region Visibility

		/// <summary>
		/// Gets or sets a value that indicates whether the object and its descendants are displayed.
		/// </summary>
		[LocalizedDescription("Series_Visibility_Property")]
		
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Portable.Components.UI.Visibility Visibility
		{
			get
			{
				return this.Implementation.Visibility;
			}
			set
			{
				if (!Enum.IsDefined(typeof(Infragistics.Portable.Components.UI.Visibility), value))
				{
					throw new InvalidEnumArgumentException("value", (int)value, typeof(Infragistics.Portable.Components.UI.Visibility));
				}

				this.Implementation.Visibility = value;
			}
		}


		/// <summary>
		/// Returns whether the <see cref="Visibility"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeVisibility()
		{
			return !(this.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible);
		}

		/// <summary>
		/// Resets the <see cref="Visibility"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVisibility()
		{
			this.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}
		#endregion // Visibility

		#region Opacity

		/// <summary>
		/// Gets or sets the opacity, from 0.0 to 1.0, of the series.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_Opacity_Property")]
		public double Opacity
		{
			get
			{
				return this.Implementation.Opacity;
			}
			set
			{
				if ( value < 0 || value > 1 )
				{
					throw new ArgumentException(SR.GetString("Series_Opacity_ArgumentException"), "value");
				}

				this.Implementation.Opacity = value;
			}
		}
		

		/// <summary>
		/// Returns whether the <see cref="Opacity"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeOpacity()
		{
			return !(this.Opacity == 1.0);
		}

		/// <summary>
		/// Resets the <see cref="Opacity"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOpacity()
		{
			this.Opacity = 1.0;
		}
		#endregion // Opacity

		#region SeriesViewer

		/// <summary>
		/// The ultimate owner of the Series.
		/// </summary>
		[LocalizedDescription("Series_SeriesViewer_Property")]
		
		[LocalizedCategory("LC_Behavior")]
		public Infragistics.Win.DataVisualization.SeriesViewer SeriesViewer
		{
			get
			{
				if( this.Implementation.SeriesViewer == null )
					return null;

				return (Infragistics.Win.DataVisualization.SeriesViewer)this.Implementation.SeriesViewer.ExternalObject;
			}
		}

		/// <summary>
		/// Gets or sets the easing function used for transitions of the series.
		/// </summary>
		[Browsable(false)]
		[LocalizedCategory("LC_Behavior")][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("Series_TransitionEasingFunction_Property")]
		public Infragistics.Portable.EasingFunctionHandler TransitionEasingFunction
		{
			get
			{
				return this._SeriesImplementation.TransitionEasingFunction;
			}
			set
			{
				this._SeriesImplementation.TransitionEasingFunction = value;
			}
		}


		/// <summary>
		/// Returns whether the <see cref="TransitionEasingFunction"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeTransitionEasingFunction()
		{
			return !(this.TransitionEasingFunction == null);
		}

		/// <summary>
		/// Resets the <see cref="TransitionEasingFunction"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTransitionEasingFunction()
		{
			this.TransitionEasingFunction = null;
		}
		#endregion // SeriesViewer

		#region TransitionEasingFunction

		/// <summary>
		/// Gets or sets the animation easing function for the series.
		/// </summary>
		[Browsable(false)]
		[LocalizedCategory("LC_Behavior")][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("Series_TransitionInEasingFunction_Property")]
		public Infragistics.Portable.EasingFunctionHandler TransitionInEasingFunction
		{
			get
			{
				return this._SeriesImplementation.TransitionInEasingFunction;
			}
			set
			{
				this._SeriesImplementation.TransitionInEasingFunction = value;
			}
		}


		/// <summary>
		/// Returns whether the <see cref="TransitionInEasingFunction"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeTransitionInEasingFunction()
		{
			return !(this.TransitionInEasingFunction == null);
		}

		/// <summary>
		/// Resets the <see cref="TransitionInEasingFunction"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTransitionInEasingFunction()
		{
			this.TransitionInEasingFunction = null;
		}
		#endregion // TransitionEasingFunction

		#region Title

		/// <summary>
		/// Gets or sets current title of the series.
		/// </summary>
		[TypeConverter(typeof(Design.ObjectConverter))]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_Title_Property")]
		public object Title
		{
			get
			{
				return this._SeriesImplementation.Title;
			}
			set
			{
				this._SeriesImplementation.Title = value;
			}
		}


		/// <summary>
		/// Returns whether the <see cref="Title"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeTitle()
		{
			return this.Title != null && !string.Empty.Equals(this.Title);
		}

		/// <summary>
		/// Resets the <see cref="Title"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitle()
		{
			this.Title = null;
		}
		#endregion // Title
		#region ISupportInitializeNotification Properties

		#region DataSource

		/// <summary>
		/// Returns/sets the source from which this series gets its data
		/// </summary>
		/// <remarks>
		/// <para>This source can be any object that implements the IList interface,
		/// such as a DataSet, Array, ArrayList or DataView.
		/// The data from this list will be shown by this series.</para> 
		/// </remarks>
		
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("Series_DataSource_Property")]
		[RefreshProperties( RefreshProperties.All )]
		[AttributeProvider( typeof( IListSource ) )] 
		public object DataSource
		{
			get
			{
				if ( !this.isDataBound )
					return this.Implementation.ItemsSource;
				return this.BoundListManager.DataSource;
			}
			set
			{
				this.SetDataBinding( value, this.DataMember );
			}
		}
		


		/// <summary>
		/// Returns whether the <see cref="DataSource"/> property should be serialized at DesigneTime.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeDataSource()
		{
			return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataSource();
		}

		/// <summary>
		/// Resets the <see cref="DataSource"/> property to its default state.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataSource()
		{
			if ( this.isDataBound )
				this.BoundListManager.ResetDataSource();

			this.Implementation.ItemsSource = null;
		}
		#endregion 

		#region DataMember

		/// <summary>
		/// Gets/sets the list within the DataSource from which this series gets its data.
		/// </summary>
		/// <remarks>
		/// <para> If the DataSource has more than one list of data, the DataMember is used to specify which list to use. 
		/// For example if the DataSource is a DataSet, the DataMember can be used to specify a table from within the DataSet to use as the source of data.</para>
		/// </remarks>
		
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("Series_DataMember_Property")]
		[RefreshProperties( RefreshProperties.All )]
		[Editor( "System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing" )]
		public string DataMember
		{
			get
			{
				return this.BoundListManager.DataMember;
			}
			set
			{
				this.SetDataBinding( this.DataSource, value );
			}
		}
		


		/// <summary>
		/// Returns whether the <see cref="DataMember"/> property should be serialized at DesigneTime.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerializeDataMember()
		{
			return this.boundListManager != null && this.BoundListManager.ShouldSerializeDataMember();
		}

		/// <summary>
		/// Resets the <see cref="DataMember"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDataMember()
		{
			if ( this.isDataBound )
				this.BoundListManager.ResetDataMember();
		}
		#endregion 

		#endregion 
		#endregion // Common

		#region Design Time
		/// <summary>
		/// Gets the unique identification key of the object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Guid Id
		{
			get
			{
				if (this.id == Guid.Empty)
				{
					this.id = Guid.NewGuid();
				}
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// Returns whether the <see cref="Id"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeId()
		{
			return true;
		}

		#endregion // Design Time

		#endregion // Public Properties

		#region Public Methods

		#region Private Methods

		#region OnCreateSeries

		private void OnCreateSeries()
		{
			// set the external object to ourselves to keep track of the 
			// 'official' underlying series object.
			this.Implementation.ExternalObject = this;

			this.Implementation.CreateLegendItemContent = ( ) =>
			{
				return new LegendItemContent( );
			};
			this.Implementation.PropertyUpdated += this.Implementation_PropertyUpdated;
		}
		#endregion // OnCreateSeries

		#region ResetInternal

		private void ResetInternal()
		{
			this.ResetName();
			this.ResetLegend();
			this.ResetVisibility();
			this.ResetOpacity();
			this.ResetTitle();

			this.SetDataBindingHelper( null, null, false );
		}

		#endregion //ResetInternal

		#endregion // Private Methods

		#region SetDataBinding
		/// <summary>
		/// Sets the source from which this series gets its data.
		/// </summary>
		/// <remarks>
		/// <para>This source can be any object that implements the IList interface,
		/// such as a DataSet, Array, ArrayList or DataView.
		/// The data from this list will be shown by this series.</para> 
		/// </remarks>
		public void SetDataBinding( object dataSource, string dataMember )
		{
			this.SetDataBindingHelper(dataSource, dataMember, false);
		}

		private void SetDataBindingHelper(object dataSource, string dataMember, bool forceUpdate)
		{
			// We should be in data bound mode if either one is set since we 
			// may not have a data source but could have a data member case
			// of typed datasets.
			if (dataSource is IBindingList || dataSource is IListSource || !string.IsNullOrEmpty(dataMember))
			{
				this.isDataBound = true;

				this.BoundListManager.SetDataBindingHelper(dataSource, dataMember, forceUpdate);
			}
			else
			{
				if (dataSource != null && !(dataSource is IEnumerable))
				{
					throw new ArgumentException(SR.GetString("SetDatabinding_ArgumentException"));
				}

				if (this.isDataBound)
				{
					this.BoundListManager.Dispose();
					this.boundListManager = null;
				}

				this.isDataBound = false;
				this.Implementation.ItemsSource = (IEnumerable)dataSource;
			}
		}
		#endregion	//SetDataBinding

		#region OnEndInit

		internal virtual void OnEndInit()
		{
			if ( this.isDataBound )
				this.SetDataBindingHelper( this.DataSource, this.DataMember, true );
		}

		#endregion //OnEndInit

		#region AxisFromId
		internal static Axis AxisFromId(AxesCollection collection, Guid id, Axis currentAxis)
		{
			if (null == collection || id == Guid.Empty)
				return currentAxis;

			for (int i = 0, c = collection.Count; i < c; i++)
			{
				Axis axis = collection[i];

				if (null != axis && object.Equals(axis.Id, id))
					return axis;
			}

			
			// otherwise return the initial stored value
			return currentAxis;
		}
		#endregion //AxisFromId

		#region FixupAxisReferences

		internal virtual void FixupAxisReferences( AxesCollection axes )
		{
		}

		#endregion //FixupAxisReferences

		#region FixupSeriesReferences
		/// <summary>
		/// Fixes invalid id's marked on the axes during deserialization.
		/// </summary>
		/// <param name="seriesCollection"></param>
		internal virtual void FixupSeriesReferences(SeriesCollection seriesCollection)
		{
		}
		#endregion //FixupSeriesReferences

		#region SetAxisProperty
		internal virtual void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
		}
		#endregion //SetAxisProperty

		#region SeriesFromId
		internal static Series SeriesFromId(SeriesCollection collection, Guid id)
		{
			if (null == collection || id == Guid.Empty)
				return null;

			for (int i = 0, c = collection.Count; i < c; i++)
			{
				Series item = collection[i];

				if (null != item && object.Equals(item.Id, id))
					return item;
			}


			return null;
		}
		#endregion //SeriesFromId

		#region SetSeriesProperty
		internal virtual void SetSeriesProperty(string propName, Series result, bool setId = true)
		{
		}
		#endregion //SetSeriesProperty

		#region Implementation_PropertyUpdated

		private void Implementation_PropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs e)
		{
			if (e.PropertyName == "SeriesViewer")
			{
                UltraDataChart chartOwner = this.SeriesViewer as UltraDataChart;

                if (chartOwner != null && chartOwner.IsDesignMode)
                {
                    this.FixupAxisReferences(chartOwner.Axes);
                }

				if (this.isDataBound)
					this.SetDataBindingHelper(this.DataSource, this.DataMember, true);
			}
		}
        #endregion // Implementation_PropertyUpdated

        #endregion // Public Methods

        #region Public

        #region Events

        #region PropertyChanged
        /// <summary>
        /// Event raised when a property is changed.
        /// </summary>
		[LocalizedDescription("PropertyChanged_Event")]
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                bool wasEmpty = null == this._seriesPropertyChanged;
                this._seriesPropertyChanged += value;

                // only listen to the implementation while someone is listening
                // to this event, otherwise the implementation keeps this object alive
                if (wasEmpty && null != this._seriesPropertyChanged)
                {
                    this.Implementation.PropertyChanged += this.RaiseSeriesPropertyChanged;
                }
            }
            remove
            {
                this._seriesPropertyChanged -= value;

                if (null == this._seriesPropertyChanged)
                {
                    this.Implementation.PropertyChanged -= this.RaiseSeriesPropertyChanged;
                }

            }
        }

        private void RaiseSeriesPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (this._seriesPropertyChanged != null)
            {
                this._seriesPropertyChanged(this, args);
            }
        }
        #endregion // PropertyChanged

        #region PropertyUpdated
        /// <summary>
		/// Event raised after a property is updated.
        /// </summary>
		/// <remarks>
		/// <para>This event occurs after a property is <see cref="PropertyChanged"/>.</para>
		/// </remarks>
		[LocalizedDescription("PropertyUpdated_Event")]
        public event PropertyUpdatedEventHandler PropertyUpdated
        {
            add
            {
                bool wasEmpty = null == this._seriesPropertyUpdated;
                this._seriesPropertyUpdated += value;

                // only listen to the implementation while someone is listening
                // to this event, otherwise the implementation keeps this object alive
                if (wasEmpty && null != this._seriesPropertyUpdated)
                {
                    this.Implementation.PropertyUpdated += this.RaiseSeriesPropertyUpdated;
                }
            }
            remove
            {
                this._seriesPropertyUpdated -= value;

                if (null == this._seriesPropertyUpdated)
                {
                    this.Implementation.PropertyUpdated -= this.RaiseSeriesPropertyUpdated;
                }

            }
        }

        private void RaiseSeriesPropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs args)
        {
            PropertyUpdatedEventArgs e = new PropertyUpdatedEventArgs(args);

            if (this._seriesPropertyUpdated != null)
            {
                this._seriesPropertyUpdated(this, e);
            }
        }
        #endregion // PropertyUpdated

		#region RenderRequested
		/// <summary>
		/// Event raised when the series needs to be rendered.
		/// </summary>
		[LocalizedDescription("RenderRequested_Event")]
		public event RenderRequestedEventHandler RenderRequested
		{
			add
			{
				bool wasEmpty = null == this._seriesRenderRequested;
				this._seriesRenderRequested += value;
				if (wasEmpty && null != this._seriesRenderRequested)
				{
					this.Implementation.RenderRequested += this.RaiseSeriesRenderRequested;
				}
			}
			remove
			{
				this._seriesRenderRequested -= value;
				if (null == this._seriesRenderRequested)
				{
					this.Implementation.RenderRequested -= this.RaiseSeriesRenderRequested;
				}

			}
		}

		private void RaiseSeriesRenderRequested(object sender, Controls.Charts.RenderRequestedEventArgs args)
		{
			RenderRequestedEventArgs e = new RenderRequestedEventArgs(args);

			if (this._seriesRenderRequested != null)
			{
				this._seriesRenderRequested(this, e);
			}
		}
		#endregion // RenderRequested

        #region TooltipContentUpdatingEvent

		/// <summary>
		/// Occurs when a tooltip is about to be displayed for a series that is returningDefaultToolTips.
		/// </summary>
		[LocalizedDescription("TooltipContentUpdating_Event")]
		public event  ChartTooltipContentHandler TooltipContentUpdating
		{
			add
			{
				this._tooltipContentUpdating += value;

				if (null != this._tooltipContentUpdating)
				{
					this._tooltipContent.GetContent = this._tooltipContentUpdating;
					this.Implementation.ToolTip = this._tooltipContent;
				}
			}
			remove
			{
				this._tooltipContentUpdating -= value;

				if (null == this._tooltipContentUpdating)
				{
					this._tooltipContent.GetContent = null;
					this.Implementation.ToolTip = null;
				}
				else
				{
					// always update the content to reset the owner
					this._tooltipContent.GetContent = this._tooltipContentUpdating;
				}

				
			}
		}



		
		#endregion // TooltipContentUpdatingEvent

        #endregion // Events

        #region Implementation

		internal Infragistics.Controls.Charts.Series Implementation
		{
			get
			{
				return this._SeriesImplementation;
			}
		}

        #endregion // Implementation

        #region Constructors


        internal Series(Infragistics.Controls.Charts.Series SeriesImpl)
		{
			this._SeriesImplementation = SeriesImpl;
			this.OnCreateSeries();
		}

		#endregion // Constructors

		#region Methods

		#region Public

		#region Reset

		/// <summary>
		/// Resets the <see cref="Series"/> object to its initial state.
		/// </summary>
		public void Reset()
		{
			this.ResetLegendItemVisibility();
			this.ResetTransitionDuration();
			this.ResetResolution();
			this.ResetBrush();
			this.ResetOutline();
			this.ResetThickness();
			this.ResetIsHighlightingEnabled();
			this.ResetAreaFillOpacity();
			this.ResetShowDefaultTooltip();
			this.ResetTransitionInDuration();
			this.ResetTransitionInSpeedType();
			this.ResetExpectFunctions();
			this.ResetHitTestMode();

			this.ResetInternal();
		}
		#endregion // Reset

		#endregion // Public

		#endregion // Methods

		#region Properties

		#region Public

		#region Design-Time

		#region IsAnnotationLayer

		/// <summary>
		/// Returns whether the series is an annotation layer
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool IsAnnotationLayer
		{
			get
			{
				return _SeriesImplementation.IsAnnotationLayer;
			}
		}

		#endregion // IsAnnotationLayer

		#region IsVertical

		/// <summary>
		/// Returns whether or not the series cares about vertical info.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool IsVertical
		{
			get
			{
				return _SeriesImplementation.IsVertical;
			}
		}

		#endregion // IsVertical

		#region IsPolar

		/// <summary>
		/// Returns whether or not the series is a polar series (PolarPlotAreas only)
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool IsPolar
		{
			get
			{
				return _SeriesImplementation.IsPolar;
			}
		}

		#endregion // IsPolar

		#region IsScatter

		/// <summary>
		/// Returns whether or not the series is a type of scatter series
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool IsScatter
		{
			get
			{
				return _SeriesImplementation.IsScatter;
			}
		}

		#endregion // IsScatter

		#region IsRadial

		/// <summary>
		/// Returns whether or not the Series is a radial series
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool IsRadial
		{
			get
			{
				return _SeriesImplementation.IsRadial;
			}
		}

		#endregion // IsRadial

		#region IsStacked

		/// <summary>
		/// Returns whether the series is a stacked series.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool IsStacked
		{
			get
			{
				return _SeriesImplementation.IsStacked;
			}
		}

		#endregion // IsStacked

		#region IsFinancial

		/// <summary>
		/// Returns whether or not the series is a type of financial series.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool IsFinancial
		{
			get
			{
				return _SeriesImplementation.IsFinancial;
			}
		}

		#endregion // IsFinancial
    
		#region IsRange

		/// <summary>
		/// Returns whether the series is a range series (requires high/low info).
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool IsRange
		{
			get
			{
				return _SeriesImplementation.IsRange;
			}
		}

		#endregion // IsRange

		#region IsCategory
		/// <summary>
		/// Returns whether the series is a category series
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsCategory
		{
			get
			{
				return _SeriesImplementation.IsCategory;
			}
		}
		#endregion // IsCategory

		#region IsGeographic

		/// <summary>
		/// Returns whether or not the series is a type of geographic series.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool IsGeographic
		{
			get
			{
				return _SeriesImplementation.IsGeographic;
			}
		}

		#endregion // IsGeographic
        
		#region IsDefaultCrosshairBehaviorDisabled

		/// <summary>
		/// Returns whether or not we can disable crosshairs for the series.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool IsDefaultCrosshairBehaviorDisabled
		{
			get
			{
				return _SeriesImplementation.IsDefaultCrosshairBehaviorDisabled;
			}
		}

		#endregion // IsDefaultCrosshairBehaviorDisabled

		#region IsDefaultTooltipBehaviorDisabled

		/// <summary>
		/// Returns whether or not we can disable tooltips for the series.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsDefaultTooltipBehaviorDisabled
		{
			get
			{
				return _SeriesImplementation.IsDefaultTooltipBehaviorDisabled;
			}
		}
		
		#endregion // IsDefaultTooltipBehaviorDisabled


		#region HasMarkers

		/// <summary>
		/// Gets a value indicating whether the series has markers or not
		/// </summary>
		/// <value><c>true</c> if the series has markers; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public bool HasMarkers
		{
			get
			{
				return _SeriesImplementation.HasMarkers;
			}
		}

		#endregion // HasMarkers

		#region IsIndexed
		/// <summary>
		/// Returns whether a series has items with an index on the second axis. Ex: A series that can get multiple YItemIndices for the same XItemIndex.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsIndexed
		{
			get
			{
				return _SeriesImplementation.IsIndexed;
			}
		}
		#endregion // IsIndexed

		#region IsUsableInLegend
		/// <summary>
		/// Returns whether a series can be used as in a legend, false if can not be used, true otherwise.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsUsableInLegend
		{
			get
			{
				return _SeriesImplementation.IsUsableInLegend;
			}
		}
		#endregion // IsUsableInLegend
   
		#endregion // Design-Time
		#region LegendItemVisibility

		/// <summary>
		/// Gets or sets the visibility state of the legend item, an item in the legend.
		/// This may be set by the user to hide a particular item in the legend associated with this series or the associated series may
		/// determine visibility.
		/// </summary>
		/// <seealso cref="Legend"/>

		[
		LocalizedCategory("LC_Behavior"),
		LocalizedDescription("Series_LegendItemVisibility_Property")
		]
		public Infragistics.Portable.Components.UI.Visibility LegendItemVisibility
		{
			get
			{
				return this._SeriesImplementation.LegendItemVisibility;
			}
			set
			{
				this._SeriesImplementation.LegendItemVisibility = value;
			}
		}
		
		/// <summary>
		/// Returns whether the <see cref="LegendItemVisibility"/> property should be serialized at design-time.
		/// </summary>
		protected bool ShouldSerializeLegendItemVisibility()
		{
			return !(this.LegendItemVisibility == Infragistics.Portable.Components.UI.Visibility.Visible);
		}




		/// <summary>
		/// Resets the <see cref="LegendItemVisibility"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLegendItemVisibility()
		{
			this.LegendItemVisibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}
		#endregion // LegendItemVisibility

		#region TransitionDuration

		/// <summary>
		/// Gets or sets the number of milliseconds a transition should run for the series.
		/// </summary>
		/// <remarks>
		/// <para>The <b>TransitionDuration</b> specifies the time in milliseconds that a transition 
		/// should animate for the series.</para> 
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_TransitionDuration_Property")]
		public int TransitionDuration
		{
			get
			{
				return this._SeriesImplementation.TransitionDuration;
			}
			set
			{
				this._SeriesImplementation.TransitionDuration = value;
			}
		}


		/// <summary>
		/// Returns whether the <see cref="TransitionDuration"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeTransitionDuration()
		{
			return !(this.TransitionDuration == 0);
		}

		/// <summary>
		/// Resets the <see cref="TransitionDuration"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTransitionDuration()
		{
			this.TransitionDuration = 0;
		}
		#endregion // TransitionDuration

		#region Resolution

		/// <summary>
		/// Gets or sets the resolution of this series.
		/// </summary>
		/// <remarks>
		/// <para>The <b>Resolution</b> property controls the amount of rendering detail used on markers (in <see cref="CategoryLineSeries"/>) or the line (in a <see cref="LineChart"/>).</para> 
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_Resolution_Property")]
		public double Resolution
		{
			get
			{
				return this._SeriesImplementation.Resolution;
			}
			set
			{
				this._SeriesImplementation.Resolution = value;
			}
		}


		/// <summary>
		/// Returns whether the <see cref="Resolution"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeResolution()
		{
			return !(this.Resolution == 1.0);
		}

		/// <summary>
		/// Resets the <see cref="Resolution"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetResolution()
		{
			this.Resolution = 1.0;
		}
		#endregion // Resolution

		#region Brush

		/// <summary>
		/// Gets or sets the fill of the series.
		/// </summary>
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter(typeof(Design.BrushConverter))]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_Brush_Property")]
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

					this.Implementation.Brush = this._Brush == (Brush)null
						? null
						: Brush.ToBrush(this._Brush);
				}
			}
		}
		
		/// <summary>
		/// Returns whether the <see cref="Brush"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeBrush()
		{
			return !(this.Brush == (Brush)null);
		}



		/// <summary>
		/// Resets the <see cref="Brush"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetBrush()
		{
			this.Brush = null;
		}
		#endregion // Brush

		#region ActualBrush
		/// <summary>
		/// Returns the actual fill brush to be used by the series at runtime.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]

		[TypeConverter(typeof(Design.BrushConverter))]
		public Brush ActualBrush
		{
			get
			{
				return Brush.FromBrush(this._SeriesImplementation.ActualBrush);
			}
		}
		#endregion

		#region Outline
        /// <summary>
        /// Gets or sets the Outline brush for the series.
        /// </summary>
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(Design.BrushConverter))]
        [LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_Outline_Property")]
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

					// If we don't pass a null then the implementation 
					// cannot tell when this is being reset.
					this.Implementation.Outline = this._Outline == (Brush)null
						? null
						: Brush.ToBrush(this._Outline);
				}
            }
        }

		/// <summary>
		/// Returns whether the <see cref="Outline"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeOutline()
		{
			return !(this.Outline == (Brush)null);
		}

		/// <summary>
		/// Resets the <see cref="Outline"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOutline()
		{
			this.Outline = null;
		}
		#endregion // Outline

		#region ActualOutline
		/// <summary>
		/// Returns the actual outline brush to be used by the series at runtime.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

		[TypeConverter(typeof(Design.BrushConverter))]
		public Brush ActualOutline
		{
			get
			{
				return Brush.FromBrush(this._SeriesImplementation.ActualOutline);
			}
		}
		#endregion

		#region Thickness
		/// <summary>
		/// Gets or sets the line thickness for the series.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_Thickness_Property")]
		public double Thickness
		{
			get
			{
				return this._SeriesImplementation.Thickness;
			}
			set
			{
				this._SeriesImplementation.Thickness = value;
			}
		}
		

		/// <summary>
		/// Returns whether the <see cref="Thickness"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeThickness()
		{
			return !(this.Thickness == 1.5);
		}

		/// <summary>
		/// Resets the <see cref="Thickness"/> property to its default state.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetThickness()
		{
			this.Thickness = 1.5;
		}
		#endregion // Thickness

		#region IsHighlightingEnabled

		/// <summary>
		/// Gets or sets IsHighlightingEnabled for the series.
		/// </summary>
		/// <remarks>
		/// <para>The <b>IsHighlightingEnabled</b> property indicates whether the current pin pointed series should be highlighted.</para>  
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_IsHighlightingEnabled_Property")]
		public bool IsHighlightingEnabled
		{
			get
			{
				return this._SeriesImplementation.IsHighlightingEnabled;
			}
			set
			{
				this._SeriesImplementation.IsHighlightingEnabled = value;
			}
		}
		

		/// <summary>
		/// Returns whether the <see cref="IsHighlightingEnabled"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeIsHighlightingEnabled()
		{
			return this.IsHighlightingEnabled;
		}

		/// <summary>
		/// Resets the <see cref="IsHighlightingEnabled"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsHighlightingEnabled()
		{
			this.IsHighlightingEnabled = false;
		}
		#endregion // IsHighlightingEnabled

		#region AreaFillOpacity

		/// <summary>
		/// Gets or sets the fill opacity for the area under the series.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_AreaFillOpacity_Property")]
		public double AreaFillOpacity
		{
			get
			{
				return this._SeriesImplementation.AreaFillOpacity;
			}
			set
			{
				this._SeriesImplementation.AreaFillOpacity = value;
			}
		}
		

		/// <summary>
		/// Returns whether the <see cref="AreaFillOpacity"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeAreaFillOpacity()
		{
			return !(this.AreaFillOpacity == 1.0);
		}

		/// <summary>
		/// Resets the <see cref="AreaFillOpacity"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAreaFillOpacity()
		{
			this.AreaFillOpacity = 1.0;
		}
		#endregion // AreaFillOpacity

		#region ActualAreaFillOpacity
		/// <summary>
		/// Gets the actual opacity for the area under the series.
		/// </summary>
		
		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public double ActualAreaFillOpacity
		{
			get
			{
				return this._SeriesImplementation.ActualAreaFillOpacity;
			}
		}
		#endregion

		#region ShowDefaultTooltip

		/// <summary>
		/// Gets or sets whether the default ToolTip will be displayed.
		/// </summary>
		/// <remarks>
		/// <para>Showing the default tooltips for a series will result in a rectangle to the point
		/// being drawn on top of the content.</para>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_ShowDefaultTooltip_Property")]
		public bool ShowDefaultTooltip
		{
			get
			{
				return this._SeriesImplementation.ShowDefaultTooltip;
			}
			set
			{
				this._SeriesImplementation.ShowDefaultTooltip = value;
			}
		}
		

		/// <summary>
		/// Returns whether the <see cref="ShowDefaultTooltip"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeShowDefaultTooltip()
		{
			return this.ShowDefaultTooltip;
		}

		/// <summary>
		/// Resets the <see cref="ShowDefaultTooltip"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShowDefaultTooltip()
		{
			this.ShowDefaultTooltip = false;
		}
		#endregion // ShowDefaultTooltip

		#region TransitionInDuration

		/// <summary>
		/// Gets or sets the duration of transition in the series.
		/// </summary>
		/// <remarks>
		/// <para>The <b>TransitionDuration</b> specifies the time in milliseconds that a chart's data 
		/// row should animate when it is initially added and when the data source is changed. 
		/// Each series transition will start in order and lineraly in sequence.</para> 
		/// </remarks>
		
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_TransitionInDuration_Property")]
		public int TransitionInDuration
		{
			get
			{
				return this._SeriesImplementation.TransitionInDuration;
			}
			set
			{
				this._SeriesImplementation.TransitionInDuration = value;
			}
		}
		

		/// <summary>
		/// Returns whether the <see cref="TransitionInDuration"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeTransitionInDuration()
		{
			return !(this.TransitionInDuration == 1000);
		}

		/// <summary>
		/// Resets the <see cref="TransitionInDuration"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTransitionInDuration()
		{
			this.TransitionInDuration = 1000;
		}
		#endregion // TransitionInDuration

		#region TransitionInSpeedType

		/// <summary>
		/// Gets or sets the interpolation method the animation should use to calculate the visited points.
		/// </summary>
		/// <remarks>
		/// <para class="body">The TransitionInSpeedType value is used es the interpolation method which is used to determine the points 
		/// in the trajectory of the animation from one location to another. These include speeds which progress linearly and speeds which slow 
		/// fast, fast then slow, or a mix. The speeds are defermined by using the value of the TransitionInSpeedType value.</para>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_TransitionInSpeedType_Property")]
		public TransitionInSpeedType TransitionInSpeedType
		{
			get
			{
				return (TransitionInSpeedType)this._SeriesImplementation.TransitionInSpeedType;
			}
			set
			{
				this._SeriesImplementation.TransitionInSpeedType = (Infragistics.Controls.Charts.TransitionInSpeedType)value;
			}
		}
		

		/// <summary>
		/// Returns whether the <see cref="TransitionInSpeedType"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeTransitionInSpeedType()
		{
			return !(this.TransitionInSpeedType == TransitionInSpeedType.Auto);
		}

		/// <summary>
		/// Resets the <see cref="TransitionInSpeedType"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTransitionInSpeedType()
		{
			this.TransitionInSpeedType = TransitionInSpeedType.Auto;
		}
		#endregion // TransitionInSpeedType

		#region ExpectFunctions

		/// <summary>
		/// Gets or sets whether or not the Series is expecting the plot area to use functions when plotting it's Y axis.
		/// This is mutually exclusive with Y Axis values being backed by data and both only make sense in a logrithmic mode.
		/// ( because in a linear mode you could just use the data as a function instead )
		/// </summary>
		
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_ExpectFunctions_Property")]
		public bool ExpectFunctions
		{
			get
			{
				return this._SeriesImplementation.ExpectFunctions;
			}
			set
			{
				this._SeriesImplementation.ExpectFunctions = value;
			}
		}


		/// <summary>
		/// Returns whether the <see cref="ExpectFunctions"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeExpectFunctions()
		{
			return this.ExpectFunctions;
		}

		/// <summary>
		/// Resets the <see cref="ExpectFunctions"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetExpectFunctions()
		{
			this.ExpectFunctions = false;
		}
		#endregion // ExpectFunctions

		#region HitTestMode

		/// <summary>
		/// Gets or sets the HitTestMode for the series that determines how
		/// hit testing results are calculated.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// When the <see cref="SeriesViewer"/> exports the visual data for
		/// all of the series in response the user moving the mouse over the
		/// control, each series will be use the <b>HitTestMode</b> to determine
		/// how hit testing is performed. (For performance reasons, only the 
		/// series that are near the mouse position will be included 
		/// in hit testing.)
		/// </para>
		/// <para class="body">
		/// If the <see cref="TransitionDuration"/> is greater than zero and the user
		/// moves the mouse over the series, hit-testing results will be ignored until
		/// after the series transition is complete. Thus if you set the 
		/// <b>TransitionDuration</b> to a very high value, the series when be
		/// effectively excluded from hit-testing results.
		/// <seealso cref="Brush"/>
		/// </para>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("Series_HitTestMode_Property")]
		public SeriesHitTestMode HitTestMode
		{
			get
			{
				return (SeriesHitTestMode)this._SeriesImplementation.HitTestMode;
			}
			set
			{
				this._SeriesImplementation.HitTestMode 
					= (Infragistics.Controls.Charts.SeriesHitTestMode)(int)value;
			}
		}
		

		/// <summary>
		/// Returns whether the <see cref="HitTestMode"/> property should be serialized at DesigneTime.
		/// </summary>
		protected bool ShouldSerializeHitTestMode()
		{
			return !(this.HitTestMode == SeriesHitTestMode.Auto);
		}

		/// <summary>
		/// Resets the <see cref="HitTestMode"/> property to its default state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetHitTestMode()
		{
			this.HitTestMode = SeriesHitTestMode.Auto;
		}
		#endregion // HitTestMode

		#region ActualHitTestMode

		/// <summary>
		/// Returns the mode that indicates how hit testing results are calculated.
		/// </summary>
		/// <seealso cref="HitTestMode"/>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public SeriesHitTestMode ActualHitTestMode
		{
			get
			{
				return (SeriesHitTestMode)this._SeriesImplementation.ActualHitTestMode;
			}
		}
		#endregion // ActualHitTestMode

		#endregion // Public

		#endregion // Properties

		#region Methods

		#region Public
		#region SimulateHover

		/// <summary>
		/// Simulates the mouse hover effect at the specified position in the series' coordinate system.
		/// </summary>
		/// <remarks>The <b>SimulateHover</b> method initiate an operation to check if the given point is over a rendered item of the series and then
		/// the <b>SentinelUpdated</b> is raised on the viewer to handle the update process.</remarks>
		/// <param name="point">A <see cref="Point"/> value that specifies the posistion to simulate the hover.</param>
		public void SimulateHover(Point point)
		{
			this._SeriesImplementation.SimulateHover(point);
		}
		#endregion // SimulateHover

		#region StyleUpdated

		/// <summary>
		/// Triggers the Style Updated event, called by a style when it finishes applying itself.
		/// </summary>
		public void StyleUpdated()
		{
			this._SeriesImplementation.StyleUpdated();
		}
		#endregion // StyleUpdated

		#region ExportVisualData

		/// <summary>
		/// Exports a list of series visual data items from hit-testing.
		/// </summary>
		/// <remarks>The <b>ExportVisualData</b> export operation represents a list of series visual data items
		/// implicated by hit-testing that can be added to the list it is passed.
		/// </remarks>
		public Infragistics.Portable.Charts.VisualData.SeriesVisualData ExportVisualData()
		{
			return _SeriesImplementation.ExportVisualData();
		}


		#endregion // ExportVisualData

		#region UpdateShowDefaultTooltip
		///<summary>
		/// Updates the default tooltip based on the value of last item tracked.
		///</summary>
		public void UpdateShowDefaultTooltip()
		{
			_SeriesImplementation.UpdateShowDefaultTooltip();
		}
		
		#endregion // UpdateShowDefaultTooltip

		#region ReplayTransitionIn
		///<summary>
		/// Regenerates the series content. 
		///</summary>
		///
		/// <remarks>
		/// <para class="note"><b>Note</b>: This method is effective only when hit testing mode is on.</para>
		/// </remarks>
		public void ReplayTransitionIn() {
			_SeriesImplementation.ReplayTransitionIn();
		}
		#endregion // ReplayTransitionIn

		#region GetActualMarkerBrush

		/// <summary>
		/// Returns the actual marker brush
		/// </summary>
		/// <seealso cref="GetActualMarkerOutlineBrush"/>
		public Brush GetActualMarkerBrush()
		{
			return Brush.FromBrush(_SeriesImplementation.GetActualMarkerBrush());
		}

		#endregion //GetActualMarkerBrush

		#region GetActualMarkerOutlineBrush

		/// <summary>
		/// Returns the actual brush to be used for the marker outline.
		/// </summary>
		/// <seealso cref="GetActualMarkerBrush"/>
		public Brush GetActualMarkerOutlineBrush()
		{
			return Brush.FromBrush(_SeriesImplementation.GetActualMarkerOutlineBrush());
		}

		#endregion //GetActualMarkerOutlineBrush

		#region ToWorldPosition

		/// <summary>
		/// Converts a point relative to the series into the coordinate system of the axes (world space).
		/// </summary>
		public Point ToWorldPosition(Point seriesPoint)
		{

			return (Point)this._SeriesImplementation.ToWorldPosition(seriesPoint);
		}
		#endregion // ToWorldPosition 

		#region FromWorldPosition

		/// <summary>
		/// Converts a point in the coordinate system of the axes (world space) into a point relative to the series.
		/// </summary>
        public Point FromWorldPosition(Point world)
		{
			return (Point)this._SeriesImplementation.FromWorldPosition(world);
		}
		#endregion // FromWorldPosition

		#region ScrollIntoView
		/// <summary>
		/// Attempts to scroll the specified item into view. 
		/// </summary>
		///<remarks>
		/// <para>Returns <b>true</b> if the item was in a series that was capable of being scrolled. Returns <b>false</b> if the 
		/// item was not found or the owning series was not capable of scrolling to a specific point. Also returns <b>false</b> if the display
		/// rectangle was null.</para>
		///</remarks>
		/// <param name="item">The item that is being searched for.</param>
		public bool ScrollIntoView(object item )
		{
			return _SeriesImplementation.ScrollIntoView(item);
		}
		#endregion // ScrollIntoView

		#region RenderSeries

		/// <summary>
		/// Renders the series
		/// </summary>
		/// <param name="animate"><b>true</b> to animate the rendering; <b>false</b> otherwise</param>
		/// 
		/// <remarks>
		/// <para class="note">
		/// <b>Note</b>: If Animate is true, the animation will last for <see cref="Series.TransitionInDuration" /> milliseconds
		/// </para>
		/// </remarks>
		public void RenderSeries(bool animate)
		{
			this._SeriesImplementation.RenderSeries(animate);
		}
		#endregion // RenderSeries

		#region GetEffectiveViewport
		///<summary>
		/// Gets the effective viewport of a series. 
		///</summary>
		///<returns>A rectangle, in pixel coordinates, that is the intersection of the owning SeriesViewer, the series' own Viewport property, and the series' plot area. </returns>
		public Rectangle GetEffectiveViewport()
		{
			return (Rectangle)_SeriesImplementation.GetEffectiveViewport();
		}
		#endregion // GetEffectiveViewport

		#region GetExactItemIndex
		/// <summary>
		/// Gets the exact data item index for the given position in the series' data space
		/// </summary>
		/// <param name="world">The position in the series' data space</param>
		/// <returns>A double that represents the exact item index</returns>
		public double GetExactItemIndex(Point world)
		{
			return this._SeriesImplementation.GetExactItemIndex(world);
		}
		#endregion // GetExactItemIndex

		#region GetItemIndex
		/// <summary>
		/// Gets the data item index for the given position in the series' data space
		/// </summary>
		/// <param name="world">The position in the series' data space</param>
		/// <returns>An int representing the item index</returns>
		public int GetItemIndex(Point world)
		{
			return this._SeriesImplementation.GetItemIndex(world);
		}
		#endregion // GetItemIndex

		#region GetItem
		/// <summary>
		/// Returns the item closest in X and Y for the given position in the series' data space, or null if the item can not be found
		/// </summary>
		/// <param name="world">The position in the series' data space</param>
		/// <seealso cref="GetItemIndex"/>
		/// <seealso cref="GetExactItemIndex"/>
		public object GetItem( Point world )
		{
			return this._SeriesImplementation.GetItem(world);
		}
		#endregion // GetItem

		#region GetPreviousOrExactIndex
		///<summary>
		/// Returns the index of the previous <see cref="Series"/> item or the exact item index based on a series point.
		///</summary>
		/// <param name="world">the world position.</param>
		/// <param name="skipUnknowns">Indicates whether to skip unknow values.</param>
		public int GetPreviousOrExactIndex( Point world, bool skipUnknowns )
		{
			return _SeriesImplementation.GetPreviousOrExactIndex(world, skipUnknowns);
		}

		#endregion // GetPreviousOrExactIndex

		#region GetNextOrExactIndex
		///<summary>
		/// Returns the index of the next <see cref="Series"/>  item or the exact item index based on a series pixel point.
		///</summary>
		/// <param name="world">the world position.</param>
		/// <param name="skipUnknowns">Indicates whether to skip unknow values.</param>
		public int GetNextOrExactIndex( Point world, bool skipUnknowns )
		{
			return _SeriesImplementation.GetNextOrExactIndex(world, skipUnknowns);
		}
 
		#endregion // GetNextOrExactIndex

		#region GetSeriesValue

		/// <summary>
		/// Given a <b>YItem</b> position, it gets the Y value. 
		/// </summary>
		/// <remarks>if <b>useInterpolation</b> is true and the value happens to be in the middle of a segment, 
		/// the value is calculated by taking the end point plus half the difference between the two points.</remarks>
		/// <param name="world">The position in the series' data space</param>
		/// <param name="useInterpolation">Indicates whether the view should use interpolation.</param>
		/// <param name="skipUnknowns">Indicates whether to skip unknown values.</param>
		public double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return _SeriesImplementation.GetSeriesValue(world, useInterpolation, skipUnknowns);
		}
		#endregion // GetSeriesValue

		#region GetSeriesValuePosition

		/// <summary>
		/// Given a <b>YItem</b> position, gets the postion of the Y value of the point. 
		/// </summary>
		/// <param name="world">The position in the series' data space</param>
		/// <param name="useInterpolation">Indicates whether the view should use interpolation.</param>
		/// <param name="skipUnknowns">Indicates whether to skip unknown values.</param>
		public Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)_SeriesImplementation.GetSeriesValuePosition(world, useInterpolation, skipUnknowns);
		}

		#endregion // GetSeriesValuePosition
  
        #region GetSeriesValueBoundingBox

        /// <summary>
        /// Given a <b>YItem</b> position in world coordinates, gets the approximate bounding box if applicable 
        /// which is useful for hit testing/focus identification
        /// </summary>
        /// <param name="world">world coordinations</param>
        /// <returns>rectangle object representing the bounding box</returns>
        public Rectangle GetSeriesValueBoundingBox(Point world)
        {
            return (Rectangle)_SeriesImplementation.GetSeriesValueBoundingBox(world);
        }

        #endregion // GetSeriesValueBoundingBox

		#region GetSeriesValueFineGrainedBoundingBoxes

		///<summary>
		/// Given a <b>YItem</b> position in world coordinates, gets multiple fine grained rectangles that helps identify an itemts position, which is useful for hit testing/focus identification, if applicable
		///</summary>
		///<param name="world">world coordinates on which, the request applies from.</param>
		///<returns>an array of <see cref="Portable.Rect"/> object representing the fine grained bounding boxes for specific element(s).</returns>
		public Infragistics.Portable.Rect[] GetSeriesValueFineGrainedBoundingBoxes(Point world)
		{
			return _SeriesImplementation.GetSeriesValueFineGrainedBoundingBoxes(world);
		}
		#endregion // GetSeriesValueFineGrainedBoundingBoxes

		#region GetSeriesValueBoundingBoxFromSeriesPixel

		/// <summary>
		/// Given a <b>YItem</b> position in pixel coordinates, gets the approximate bounding box if applicable 
		/// which is useful for hit testing/focus identification
		/// </summary>
		/// <param name="pixelPosition">pixel coordinates from SeriesViewer, CurrentMouse position</param>
		/// <returns>rectangle object representing the bounding box</returns>
		public Rectangle GetSeriesValueBoundingBoxFromSeriesPixel(Point pixelPosition)
		{
			return (Rectangle)this._SeriesImplementation.GetSeriesValueBoundingBoxFromSeriesPixel(pixelPosition);
		}

		#endregion // GetSeriesValueBoundingBoxFromSeriesPixel

		#region GetSeriesValueFineGrainedBoundingBoxesFromSeriesPixel

		///<summary>
		/// Given a <b>YItem</b> position in pixel coordinates, gets multiple fine grained rectangles that helps identify an items position, which is useful for hit testing/focus identification, if applicable
		///</summary>
		///<param name="pixelPosition">pixel coordinates from SeriesViewer, CurrentMouse position</param>
		///<returns>an array of <see cref="Portable.Rect"/> object representing the fine grained bounding boxes for specific element(s).</returns>
		public Infragistics.Portable.Rect[] GetSeriesValueFineGrainedBoundingBoxesFromSeriesPixel(Point pixelPosition)
		{
			return  _SeriesImplementation.GetSeriesValueFineGrainedBoundingBoxesFromSeriesPixel(pixelPosition);
		}
		#endregion // GetSeriesValueFineGrainedBoundingBoxesFromSeriesPixel

		#region GetSeriesValueMarkerBoundingBox

		/// <summary>
		/// Given a <b>YItem</b> position in world coordinates, gets the approximate bounding box of a series marker if applicable 
		/// which is useful for hit testing/focus identification
		/// </summary>
		/// <param name="world">world coordinations</param>
		/// <returns>rectangle object representing the bounding box</returns>
		public Rectangle GetSeriesValueMarkerBoundingBox(Point world)
		{
			return (Rectangle)this._SeriesImplementation.GetSeriesValueMarkerBoundingBox(world);
		}

		#endregion // GetSeriesValueMarkerBoundingBox

		#region GetSeriesValueMarkerBoundingBoxFromSeriesPixel

		/// <summary>
		/// Given a <b>YItem</b> position in pixel coordinates, gets the approximate bounding box of a series marker if applicable 
		/// which is useful for hit testing/focus identification
		/// </summary>
		/// <param name="pixelPosition">pixel coordinates from SeriesViewer, CurrentMouse position</param>
		/// <returns>rectangle object representing the bounding box</returns>
		public Rectangle GetSeriesValueMarkerBoundingBoxFromSeriesPixel(Point pixelPosition)
		{
			return (Rectangle)this._SeriesImplementation.GetSeriesValueMarkerBoundingBoxFromSeriesPixel(pixelPosition);
		}

		#endregion // GetSeriesValueMarkerBoundingBoxFromSeriesPixel

		#region GetSeriesHighValue

		/// <summary>
		/// Gets the high <b>YItem</b> value of a range series.
		/// </summary>
		/// <param name="world">The position in the series' data space</param>
		/// <param name="useInterpolation">true, if the value should be interpolated; false, if it hasn't been specified.</param>
		/// <param name="skipUnknowns">true, if the value should be skip unknowns; false, if it hasn't been specified.</param>
		/// <remarks>Interpolation is defined as the case when a data point lies in the middle of a segment. 
		/// In this case, the value is calculated by taking the high (or low) point from the segment, halving the value, and adding the result back to the smaller value. 
		/// The interpolated value will always be less than or equal to the actual value displayed by the chart. If the mouse X point does not lie between the range of the series, 0 is returned.</remarks>
		public double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return this._SeriesImplementation.GetSeriesHighValue(world, useInterpolation, skipUnknowns);
		}
		#endregion // GetSeriesHighValue

		#region GetSeriesHighValuePosition

		/// <summary>
		/// Gets the high <b>YItem</b> position of a range series.
		/// </summary>
		/// <param name="world">The position in the series' data space</param>
		/// <param name="useInterpolation">true, if the value should be interpolated; false, if it hasn't been specified.</param>
		/// <param name="skipUnknowns">true, if the value should be skip unknowns; false, if it hasn't been specified.</param>
		/// <remarks>Interpolation is defined as the case when a data point lies in the middle of a segment. 
		/// In this case, the value is calculated by taking the high (or low) point from the segment, halving the value, and adding the result back to the smaller value. 
		/// The interpolated value will always be less than or equal to the actual value displayed by the chart. If the mouse X point does not lie between the range of the series, 0 is returned.</remarks>
		public Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)_SeriesImplementation.GetSeriesHighValuePosition(world, useInterpolation, skipUnknowns);
		}

		#endregion // GetSeriesHighValuePosition

		#region GetSeriesLowValue

		/// <summary>
		/// Gets the low <b>YItem</b> value of a range series.
		/// </summary>
		/// <param name="world">The position in the series' data space</param>
		/// <param name="useInterpolation">true, if the value should be interpolated; false, if it hasn't been specified.</param>
		/// <param name="skipUnknowns">true, if the value should be skip unknowns; false, if it hasn't been specified.</param>
		/// <remarks>Interpolation is defined as the case when a data point lies in the middle of a segment. 
		/// In this case, the value is calculated by taking the high (or low) point from the segment, halving the value, and adding the result back to the smaller value. 
		/// The interpolated value will always be less than or equal to the actual value displayed by the chart. If the mouse X point does not lie between the range of the series, 0 is returned.</remarks>
		public double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return this._SeriesImplementation.GetSeriesLowValue(world, useInterpolation, skipUnknowns);
		}
		#endregion // GetSeriesLowValue

		#region GetSeriesLowValuePosition

		/// <summary>
		/// Gets the low <b>YItem</b> position of a range series.
		/// </summary>
		/// <param name="world">The position in the series' data space</param>
		/// <param name="useInterpolation">true, if the value should be interpolated; false, if it hasn't been specified.</param>
		/// <param name="skipUnknowns">true, if the value should be skip unknowns; false, if it hasn't been specified.</param>
		/// <remarks>Interpolation is defined as the case when a data point lies in the middle of a segment. 
		/// In this case, the value is calculated by taking the high (or low) point from the segment, halving the value, and adding the result back to the smaller value. 
		/// The interpolated value will always be less than or equal to the actual value displayed by the chart. If the mouse X point does not lie between the range of the series, 0 is returned.</remarks>
		public Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)_SeriesImplementation.GetSeriesLowValuePosition(world, useInterpolation, skipUnknowns);
		}

		#endregion // GetSeriesLowValuePosition

		#region GetSeriesValuePositionFromSeriesPixel
		/// <summary>
		/// Gets the Y value position based on a locaton in the coordinates of the SeriesViewer.
		/// </summary>
		/// <param name="mouse">A <see cref="Point"/> representing a location in the coordinate system of the SeriesViewer</param>
		/// <param name="useInterpolation">Indicates whether the closest data item value should be interpolated</param>
		/// <param name="skipUnknowns">Indicates whether the closest data item value should skip unknown values.</param>
		/// <returns>Closest data item available given the location where the mouse is pointed to</returns>
		/// <remarks>If the useInterpolation overload is specified, then the closest terminal point to the right or left will be used to interpolate the result.</remarks>
		public Point GetSeriesValuePositionFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)_SeriesImplementation.GetSeriesValuePositionFromSeriesPixel(mouse, useInterpolation, skipUnknowns);
		}

		#endregion

		#region GetSeriesValueFromSeriesPixel

		/// <summary>
		/// Gets the Y value based on a locaton in the coordinates of the SeriesViewer.
		/// </summary>
		/// <param name="mouse">A <see cref="Point"/> representing a location in the coordinate system of the SeriesViewer</param>
		/// <param name="useInterpolation">Indicates whether the closest data item value should be interpolated</param>
		/// <param name="skipUnknowns">Indicates whether the closest data item value should skip unknown values.</param>
		/// <returns>Closest data item available given the location where the mouse is pointed to</returns>
		/// <remarks>If the useInterpolation overload is specified, then the closest terminal point to the right or left will be used to interpolate the result.</remarks>
		public double GetSeriesValueFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
		{
			return this._SeriesImplementation.GetSeriesValueFromSeriesPixel(mouse, useInterpolation, skipUnknowns);
		}
		#endregion

		#region GetSeriesHighValuePositionFromSeriesPixel
		/// <summary>
		/// Gets the Y value position based on a locaton in the coordinates of the SeriesViewer.
		/// </summary>
		/// <param name="mouse">A <see cref="Point"/> representing a location in the coordinate system of the SeriesViewer</param>
		/// <param name="useInterpolation">Indicates whether the closest data item value should be interpolated</param>
		/// <param name="skipUnknowns">Indicates whether the closest data item value should skip unknown values.</param>
		/// <returns>Closest data item available given the location where the mouse is pointed to</returns>
		/// <remarks>If the useInterpolation overload is specified, then the closest terminal point to the right or left will be used to interpolate the result.</remarks>
		public Point GetSeriesHighValuePositionFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)_SeriesImplementation.GetSeriesHighValuePositionFromSeriesPixel(mouse, useInterpolation, skipUnknowns);
		}

		#endregion

		#region GetSeriesHighValueFromSeriesPixel

		/// <summary>
		/// Gets the Y value based on a locaton in the coordinates of the SeriesViewer.
		/// </summary>
		/// <param name="mouse">A <see cref="Point"/> representing a location in the coordinate system of the SeriesViewer</param>
		/// <param name="useInterpolation">Indicates whether the closest data item value should be interpolated</param>
		/// <param name="skipUnknowns">Indicates whether the closest data item value should skip unknown values.</param>
		/// <returns>Closest data item available given the location where the mouse is pointed to</returns>
		/// <remarks>If the useInterpolation overload is specified, then the closest terminal point to the right or left will be used to interpolate the result.</remarks>
		public double GetSeriesHighValueFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
		{
			return this._SeriesImplementation.GetSeriesHighValueFromSeriesPixel(mouse, useInterpolation, skipUnknowns);
		}
		#endregion


		#region GetSeriesLowValuePositionFromSeriesPixel
		/// <summary>
		/// Gets the Y value position based on a locaton in the coordinates of the SeriesViewer.
		/// </summary>
		/// <param name="mouse">A <see cref="Point"/> representing a location in the coordinate system of the SeriesViewer</param>
		/// <param name="useInterpolation">Indicates whether the closest data item value should be interpolated</param>
		/// <param name="skipUnknowns">Indicates whether the closest data item value should skip unknown values.</param>
		/// <returns>Closest data item available given the location where the mouse is pointed to</returns>
		/// <remarks>If the useInterpolation overload is specified, then the closest terminal point to the right or left will be used to interpolate the result.</remarks>
		public Point GetSeriesLowValuePositionFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
		{
			return (Point)_SeriesImplementation.GetSeriesLowValuePositionFromSeriesPixel(mouse, useInterpolation, skipUnknowns);
		}

		#endregion

		#region GetSeriesLowValueFromSeriesPixel

		/// <summary>
		/// Gets the Y value based on a locaton in the coordinates of the SeriesViewer.
		/// </summary>
		/// <param name="mouse">A <see cref="Point"/> representing a location in the coordinate system of the SeriesViewer</param>
		/// <param name="useInterpolation">Indicates whether the closest data item value should be interpolated</param>
		/// <param name="skipUnknowns">Indicates whether the closest data item value should skip unknown values.</param>
		/// <returns>Closest data item available given the location where the mouse is pointed to</returns>
		/// <remarks>If the useInterpolation overload is specified, then the closest terminal point to the right or left will be used to interpolate the result.</remarks>
		public double GetSeriesLowValueFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
		{
			return this._SeriesImplementation.GetSeriesLowValueFromSeriesPixel(mouse, useInterpolation, skipUnknowns);
		}
		#endregion

		#region GetItemIndexFromSeriesPixel
		/// <summary>
		/// Gets the item index based on a locaton in the coordinates of the SeriesViewer.
		/// </summary>
		/// <param name="mouse">A <see cref="Point"/> representing a location in the coordinate system of the SeriesViewer</param>
		/// <returns>Closest item index to the given location of the mouse</returns>
		public int GetItemIndexFromSeriesPixel(Point mouse)
		{
			return this._SeriesImplementation.GetItemIndexFromSeriesPixel(mouse);
		}
		#endregion

		#region GetItemSpan

		/// <summary>
		/// Returns the value in pixels of one item along the X or Y axis
		/// </summary>
		public double GetItemSpan()
		{
			return this._SeriesImplementation.GetItemSpan();
		}

		#endregion //GetItemSpan

		#region GetExactItemIndexFromSeriesPixel
		/// <summary>
		/// Gets the exact data item index from a mouse event
		/// </summary>
		/// <param name="mouse">A Point representing a location in the coordinate system of the SeriesViewer</param>
		/// <remarks>
		/// When the mouse point lies exactly between integral index values then the index values will be fractional - 
		/// e.g. index=7.5 then the mouse point is half way between index values of 7 and 8. See also ItemIndexFromMouse(Point mouse)
		/// </remarks>
		public double GetExactItemIndexFromSeriesPixel( Point mouse )
		{
			return this._SeriesImplementation.GetExactItemIndexFromSeriesPixel( mouse );
		}
	
		#endregion //GetExactItemIndexFromSeriesPixel


		#region GetItemFromSeriesPixel
		/// <summary>
		/// Gets the data item based on a locaton in the coordinates of the SeriesViewer.
		/// </summary>
		/// <param name="mouse">A Point representing a location in the coordinate system of the SeriesViewer</param>
		public object GetItemFromSeriesPixel(Point mouse)
		{
			return this._SeriesImplementation.GetItemFromSeriesPixel(mouse);
		}
		#endregion


		#endregion // Public
		#endregion // Methods

		#endregion // Public
	}
}
