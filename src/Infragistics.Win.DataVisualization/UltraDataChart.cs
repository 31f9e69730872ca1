namespace Infragistics.Win.DataVisualization {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Linq;
    using Infragistics;
    using Infragistics.Controls.Charts;
    using Infragistics.Controls;
    using System.Drawing.Design;
    using System.Windows.Forms;

    /// <summary>
    /// A WinForms control that is capable of visualizing one or more series of data.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(UltraDataChart), "ToolboxBitmaps.CLR4.UltraDataChart.png")]
    [DefaultProperty("Series")]
    [Designer("Infragistics.Win.DataVisualization.DataChart.Design.UltraDataChartDesigner, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(IDesigner))]
    [UltraLicense("UltraDataChart")]
    [LicenseProvider(typeof(UltraLicenseProvider))]
    public class UltraDataChart : SeriesViewer, IUltraLicensedComponent, IAnnotationLayerOwner
    {
        #region Members

        private Infragistics.Controls.Charts.XamDataChart _XamDataChartImplementation;

        private Brush _DefaultAxisStroke;
        private Brush _DefaultAxisMajorStroke;
        private Brush _DefaultAxisMinorStroke;

        private BrushCollection defaultBrushes;
        private BrushCollection defaultOutlines;
        private CompositeTooltipProxy tooltipContentProxy;
        private CompositeTooltipProxy tooltipContainerProxy;
        private List<BrushCollection> brushesToSync;
        private BrushCollection _brushes;
        private BrushCollection _markerBrushes;
        private BrushCollection _outlines;
        private BrushCollection _markerOutlines;

        #endregion Members

        #region Properties
         #region Internal Properties
        internal Infragistics.Controls.Charts.XamDataChart Implementation
        {
            get
            {
                return this._XamDataChartImplementation;
            }
        }
         #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="UltraDataChart"/>.
        /// </summary>
        public UltraDataChart()
            : this(new Infragistics.Controls.Charts.XamDataChart())
        {
        }

        internal UltraDataChart(Infragistics.Controls.Charts.XamDataChart UltraDataChartImpl)
            : base(UltraDataChartImpl)
        {
            this.license = (UltraLicense)System.ComponentModel.LicenseManager.Validate(typeof(UltraDataChart), this);
            this._XamDataChartImplementation = UltraDataChartImpl;
            this.OnCreateUltraDataChart();
        }
        #endregion Constructors

        #region Methods

        #region Public Methods

        #region "Reset methods"

        /// <summary>
        /// Resets all mutable properties of the UltraDataChart to their default values.
        /// </summary>
        public void Reset()
        {
            //  Reset properties
            this.ResetIsSquare();
            this.ResetWindowScaleHorizontal();
			this.ResetWindowScaleVertical();
            this.ResetHorizontalZoomable();
            this.ResetVerticalZoomable();
            this.ResetGridMode();
            this.ResetAlignsGridLinesToPixels();
			this.ResetDefaultAxisStroke();
			this.ResetDefaultAxisMajorStroke();
			this.ResetDefaultAxisMinorStroke();

            //  Base members
            this.ResetInternal();
        }

        #endregion // "Reset methods"
        #region Wrappers

        /// <summary>
        /// Gets/sets a value that determines if the <see cref="UltraDataChart"/> 
        /// should render at a 1:1 ratio.
        /// </summary>
        /// <remarks>If the chart has axes or
        /// is zoomable, this may not hold true anymore.
        /// </remarks>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_IsSquare_Property")]
        public bool IsSquare
        {
            get
            {
                return this._XamDataChartImplementation.IsSquare;
            }
            set
            {
                this._XamDataChartImplementation.IsSquare = value;
            }
        }

        /// <summary>
        /// Returns true if the IsSquare property value has changed.
        /// </summary>
        protected bool ShouldSerializeIsSquare()
        {
            return this.IsSquare;
        }

        /// <summary>
        /// Resets the IsSquare property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsSquare()
        {
            this.IsSquare = false;//Ignore property value initialization warning
        }
        
        /// <summary>
        /// Gets/sets the horizontal zoom of the chart
        /// </summary>
        /// <remarks>
        /// The <see cref="WindowScaleHorizontal"/> represents the horizontal zoom of the <see cref="UltraDataChart"/>.
        /// Changing this value may have an effect on the result of the <see cref="UltraDataChart.HorizontalZoomable"/> property.
        /// </remarks>
        [DefaultValue(Double.NaN)]
        [LocalizedDescription("UltraDataChart_WindowScaleHorizontal_Property")]
        [LocalizedCategory("LC_Behavior")]
        public double WindowScaleHorizontal
        {
            get
            {
                return this._XamDataChartImplementation.WindowScaleHorizontal;
            }
            set
            {
                this._XamDataChartImplementation.WindowScaleHorizontal = value;
            }
        }

        /// <summary>
        /// Determines whether to serialize the <see cref="UltraDataChart.WindowScaleHorizontal"/> property.
        /// </summary>
        protected bool ShouldSerializeWindowScaleHorizontal()
        {
            return !Double.IsNaN(this.WindowScaleHorizontal);
        }

        /// <summary>
        /// Resets the <see cref="UltraDataChart.WindowScaleHorizontal"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowScaleHorizontal()
        {
            this.WindowScaleHorizontal = Double.NaN;
        }
        
        /// <summary>
        /// Gets/sets the vertical zoom of the chart
        /// </summary>
        /// <remarks>
        /// The <see cref="WindowScaleVertical"/> represents the vertical zoom of the <see cref="UltraDataChart"/>.
        /// Changing this value may have an effect on the result of the <see cref="UltraDataChart.VerticalZoomable"/> property.
        /// </remarks>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_WindowScaleVertical_Property")]
        [DefaultValue(Double.NaN)]
        public double WindowScaleVertical
        {
            get
            {
                return this._XamDataChartImplementation.WindowScaleVertical;
            }
            set
            {
                this._XamDataChartImplementation.WindowScaleVertical = value;
            }
        }

        /// <summary>
        /// Determines whether to serialize the value of the <see cref="UltraDataChart.WindowScaleVertical"/> property.
        /// </summary>
        protected bool ShouldSerializeWindowScaleVertical()
        {
            return !Double.IsNaN(this.WindowScaleVertical);
        }

        /// <summary>
        /// Resets the <see cref="UltraDataChart.WindowScaleVertical"/> property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetWindowScaleVertical()
        {
            this.WindowScaleVertical = Double.NaN;
        }

        /// <summary>
        /// Gets the actual horizontal zoom of the <see cref="UltraDataChart"/>.
        /// </summary>
        /// <remarks>
        /// The <see cref="ActualWindowScaleHorizontal"/> property value determines the actual horizontal zoom of the <see cref="UltraDataChart"/>.
        /// Changing this value may have an effect on the result of the <see cref="UltraDataChart.HorizontalZoomable"/> property.
        /// In case the <see cref="UltraDataChart.WindowScaleHorizontal"/> property value is NaN, the value of 1.0 will be returned by 
        /// the ActualWindowScaleHorizontal property.
        /// </remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualWindowScaleHorizontal
        {
            get
            {
                return this._XamDataChartImplementation.ActualWindowScaleHorizontal;
            }
        }

        /// <summary>
        /// Gets the actual vertical zoom of the <see cref="UltraDataChart"/>.
        /// </summary>
        /// <remarks>
        /// The <see cref="ActualWindowScaleVertical"/> property value determines the actual vertical zoom of the <see cref="UltraDataChart"/>.
        /// Changing this value may have an effect on the result of the <see cref="UltraDataChart.VerticalZoomable"/> property.
        /// In case the <see cref="UltraDataChart.WindowScaleVertical"/> property value is NaN, the value of 1.0 will be returned by 
        /// the ActualWindowScaleVertical property.
        /// </remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ActualWindowScaleVertical
        {
            get
            {
                return this._XamDataChartImplementation.ActualWindowScaleVertical;
            }
        }
        
        /// <summary>
        /// Gets/sets the <see cref="bool"/> value indicating whether the control will zoom horizontally.
        /// </summary>
        /// <remarks>
        /// If the value of this property is false, setting the <see cref="UltraDataChart.WindowScaleHorizontal"/> property will have no effects.
        /// </remarks>
        /// <requires description="Next things are required for interaction zooming to be performed: 1) SecondaryScaleRect has to be within SecondaryWindowRect 2) If SecondaryWindowRect is wider than primary Window Rect HorizontalZoomable will be set to true. SecondaryWindowRect is calculated as = [Window*ActualWindowScaleHorizontal/ActualWindowScaleVertical]." link="Infragistics.Win.DataVisualization.UltraDataChart.ActualWindowScaleHorizontal"/>
        [LocalizedDescription("UltraDataChart_HorizontalZoomable_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool HorizontalZoomable
        {
            get
            {
                return this._XamDataChartImplementation.HorizontalZoomable;
            }
            set
            {
                this._XamDataChartImplementation.HorizontalZoomable = value;
            }
        }

        /// <summary>
        /// Returns true if the HorizontalZoomable property vlue has changed.
        /// </summary>
        protected bool ShouldSerializeHorizontalZoomable()
        {
            return this.HorizontalZoomable;
        }

        /// <summary>
        /// Resets the HorizontalZoomable property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHorizontalZoomable()
        {
            this.HorizontalZoomable = false;//Ignore property value initialization warning
        }
        
        /// <summary>
        /// Gets/sets a value indicating whether the control will zoom vertically.
        /// </summary>
        /// <remarks>
        /// If the value of this property is false, setting the <see cref="UltraDataChart.WindowScaleVertical"/> property will have no effects.
        /// </remarks>
        /// <requires description="Next things are required for interaction zooming to be performed: 1) SecondaryScaleRect has to be within SecondaryWindowRect 2) If SecondaryWindowRect is taller than primary Window Rect HorizontalZoomable will be set to true. SecondaryWindowRect is calculated as = [Window*ActualWindowScaleHorizontal/ActualWindowScaleVertical]." link="Infragistics.Win.DataVisualization.UltraDataChart.ActualWindowScaleVertical"/>
        [LocalizedDescription("UltraDataChart_VerticalZoomable_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool VerticalZoomable
        {
            get
            {
                return this._XamDataChartImplementation.VerticalZoomable;
            }
            set
            {
                this._XamDataChartImplementation.VerticalZoomable = value;
            }
        }

        /// <summary>
        /// Returns true if the VerticalZoomable pprety vlue has changed.
        /// </summary>
        protected bool ShouldSerializeVerticalZoomable()
        {
            return this.VerticalZoomable;
        }

        /// <summary>
        /// Resets the VerticalZoomable property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetVerticalZoomable()
        {
            this.VerticalZoomable = false;//Ignore property value initialization warning
        }

        /// <summary>
        /// Gets/sets a value that determines where gridlines are rendered relative to the series.
        /// </summary>
        [LocalizedDescription("UltraDataChart_GridMode_Property")]
        [LocalizedCategory("LC_Behavior")]
        public Infragistics.Win.DataVisualization.GridMode GridMode
        {
            get
            {
                return (Infragistics.Win.DataVisualization.GridMode)this._XamDataChartImplementation.GridMode;
            }
            set
            {
                this._XamDataChartImplementation.GridMode = (Infragistics.Controls.Charts.GridMode)value;
            }
        }
        
        /// <summary>
        /// Returns true if the GridMode property vlue has changed.
        /// </summary>
        protected bool ShouldSerializeGridMode()
        {
            return this.GridMode != Infragistics.Win.DataVisualization.GridMode.BehindSeries;
        }

        /// <summary>
        /// Resets the GridMode property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetGridMode()
        {
            this.GridMode = Infragistics.Win.DataVisualization.GridMode.BehindSeries;//Ignore property value initialization warning
        }

        /// <summary>
        /// Gets or sets whether or to align grid lines to pixels
        /// </summary>
        [LocalizedDescription("UltraDataChart_AlignsGridLinesToPixels_Property")]
        [LocalizedCategory("LC_Behavior")]
        public bool AlignsGridLinesToPixels
        {
            get
            {
                return this._XamDataChartImplementation.AlignsGridLinesToPixels;
            }
            set
            {
                this._XamDataChartImplementation.AlignsGridLinesToPixels = value;
            }
        }

        /// <summary>
        /// Returns true if the AlignsGridLinesToPixels property vlue has changed.
        /// </summary>
        protected bool ShouldSerializeAlignsGridLinesToPixels()
        {
            return !this.AlignsGridLinesToPixels;
        }

        /// <summary>
        /// Resets the AlignsGridLinesToPixels property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAlignsGridLinesToPixels()
        {
            this.AlignsGridLinesToPixels = true;//Ignore property value initialization warning
        }

        /// <summary>
        /// Gets/sets the default axis stroke to use when an [axis] 
        /// does not have an explicit stroke of its own.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("UltraDataChart_DefaultAxisStroke_Property")]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public Brush DefaultAxisStroke
        {
            get
            {
                return this._DefaultAxisStroke;
            }
            set
            {
                if (value != this._DefaultAxisStroke)
                {
                    this._DefaultAxisStroke = value;
                    this.Implementation.DefaultAxisStroke = this._DefaultAxisStroke == null ? null : Brush.ToBrush(this._DefaultAxisStroke);
                }
            }
        }

        /// <summary>
        /// Returns true if the AxisStroke property vlue has changed.
        /// </summary>
        protected bool ShouldSerializeDefaultAxisStroke()
        {
            return this.DefaultAxisStroke != null;
        }

        /// <summary>
        /// Resets the DefaultAxisStroke property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultAxisStroke()
        {
            this.DefaultAxisStroke = null;
        }

        /// <summary>
        /// Gets/sets the default axis major stroke to use when an [axis] 
        /// does not have an explicit stroke of its own.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [LocalizedDescription("UltraDataChart_DefaultAxisMajorStroke_Property")]
        public Brush DefaultAxisMajorStroke
        {
            get
            {
                return this._DefaultAxisMajorStroke;
            }
            set
            {
                if (value != this._DefaultAxisMajorStroke)
                {
                    this._DefaultAxisMajorStroke = value;
                    this.Implementation.DefaultAxisMajorStroke = this._DefaultAxisMajorStroke == null ? null : Brush.ToBrush(this._DefaultAxisMajorStroke);
                }
            }
        }

        /// <summary>
        /// Returns true if the AxisMajorStroke property vlue has changed.
        /// </summary>
        protected bool ShouldSerializeDefaultAxisMajorStroke()
        {
            return this.DefaultAxisMajorStroke != null;
        }

        /// <summary>
        /// Resets the DefaultAxisMajorStroked property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultAxisMajorStroke()
        {
            this.DefaultAxisMajorStroke = null;
        }

        /// <summary>
        /// Gets/sets the default axis minor stroke to use when an [axis] 
        /// does not have an explicit stroke of its own.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
        [LocalizedDescription("UltraDataChart_DefaultAxisMinorStroke_Property")]
        public Brush DefaultAxisMinorStroke
        {
            get
            {
                return this._DefaultAxisMinorStroke;
            }
            set
            {
                if (value != this._DefaultAxisMinorStroke)
                {
                    this._DefaultAxisMinorStroke = value;
                    this.Implementation.DefaultAxisMinorStroke = this._DefaultAxisMinorStroke == null ? null : Brush.ToBrush(this._DefaultAxisMinorStroke);
                }
            }
        }

        /// <summary>
        /// Returns true if the AxisMinorStroke property vlue has changed.
        /// </summary>
        protected bool ShouldSerializeDefaultAxisMinorStroke()
        {
            return this.DefaultAxisMinorStroke != null;
        }

        /// <summary>
        /// Resets the DefaultAxisMinorStroke property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDefaultAxisMinorStroke()
        {
            this.DefaultAxisMinorStroke = null;
        }

        /// <summary>
        /// Method to export visual data.
        /// </summary>
        /// <returns>Exported data.</returns>
        public Infragistics.Portable.Charts.VisualData.ChartVisualData ExportVisualData()
        {
            return this._XamDataChartImplementation.ExportVisualData();
        }

        /// <summary>
        /// A method that is called to determine if an interaction is currently enabled.
        /// </summary>
        /// <returns>Returns true if the control is in a state that has enabled zooming along the 
        /// horizontal direction at this moment; otherwise false.
        /// </returns>
        public bool IsZoomingHorizontallyEnabled()
        {
            return this._XamDataChartImplementation.IsZoomingHorizontallyEnabled();
        }

        /// <summary>
        /// A method that is called to determine if an interaction is currently enabled.
        /// </summary>
        /// <returns>Returns true if the control is in a state that has enabled zooming along the 
        /// vertical direction at this moment; otherwise false.
        /// </returns>
        public bool IsZoomingVerticallyEnabled()
        {
            return this._XamDataChartImplementation.IsZoomingVerticallyEnabled();
        }

        /// <summary>
        /// This method should NOT be called.
        /// </summary>
        public void StyleUpdated()
        {
            this._XamDataChartImplementation.StyleUpdated();
        }

        /// <summary>
        /// This method should NOT be called.
        /// </summary>
        public bool ShouldAddAutoMargins()
        {
            return this._XamDataChartImplementation.ShouldAddAutoMargins();
        }

        /// <summary>
        /// Method that returns a marker brush by index.
        /// </summary>
        /// <param name="index">Index of brush to retrieve.</param>
        /// <returns>Found brush.</returns>
        public Brush GetMarkerBrushByIndex(int index)
        {
            return Brush.FromBrush(this._XamDataChartImplementation.GetMarkerBrushByIndex(index));
        }

        /// <summary>
        /// Method that returns a marker outline by index.
        /// </summary>
        /// <param name="index">Index of outline to retrieve.</param>
        /// <returns>Found outline.</returns>
        public Brush GetMarkerOutlineByIndex(int index)
        {
            return Brush.FromBrush(this._XamDataChartImplementation.GetMarkerOutlineByIndex(index));
        }

        #endregion // Wrappers
        #region Collections

        
        /// <summary>
        /// Gets the collection of axis in the ultrachart control.
        /// </summary>
        [LocalizedCategory("LC_Collection")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("UltraDataChart_Axes_Property")]
        public AxesCollection Axes 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// This method determines if the UltraDataChart.Axes property has changed from its 
        /// default value.
        /// </summary>
        protected bool ShouldSerializeAxes()
        {
            return this.Axes != null && this.Axes.Count > 0;
        }

        /// <summary>
        /// This method sets the UltraDataChart.Axes property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAxes()
        {
            if (this.Axes != null)
                this.Axes.Clear();
        }

        /// <summary>
        /// Gets the default <see cref="BrushCollection"/>
        /// </summary>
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
        /// Gets/sets the brushes that are used to render this object
        /// </summary>
        /// <requires description="If UseCyclingOutlineAndBrushes is not set to true the point, column, and pie slice brushes will cycle through the collection on the series level only." />
        [LocalizedDescription("UltraDataChart_Brushes_Property")]
        [LocalizedCategory("LC_Collection")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BrushCollection Brushes
        {
            get
            {
                if (_brushes == null)
                {
                    _brushes = new BrushCollection(this.Implementation.Brushes, this.SyncImmediately);

                    if (!this.SyncImmediately)
                    {
                        this.brushesToSync.Add(this._brushes);
                    }
                }

                return _brushes; 
            }
			set 
            { 
                this._brushes = value;
                this.Implementation.Brushes = this._brushes.Target;
            }
        }

        /// <summary>
        /// Returns true if the Brushes property value has changed.
        /// </summary>
        protected bool ShouldSerializeBrushes()
        {
            return !BrushCollection.IsSameAs(this._brushes, this.DefaultBrushes);
        }

        /// <summary>
        /// Resets the Brushes property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBrushes()
        {
            this.Brushes = this.DefaultBrushes.CloneInternal();
        }
        /// <summary>
        /// Gets/sets the marker brushes to use in source order or calculated from brightness.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("UltraDataChart_MarkerBrushes_Property")]
        public BrushCollection MarkerBrushes
        {
            get
            {
                if (_markerBrushes == null)
                {
                    _markerBrushes = new BrushCollection(this.Implementation.MarkerBrushes, this.SyncImmediately);

                    if (!this.SyncImmediately)
                    {
                        this.brushesToSync.Add(this._markerBrushes);
                    }
                }
                
                return _markerBrushes;
            }
			set 
            { 
                this._markerBrushes = value;
                this.Implementation.MarkerBrushes = this._markerBrushes.Target;
            }
        }

        /// <summary>
        /// Returns true if the MarkerBrushes property value has changed.
        /// </summary>
        protected bool ShouldSerializeMarkerBrushes()
        {
            return !BrushCollection.IsSameAs(this._markerBrushes, this.DefaultBrushes);
        }

        /// <summary>
        /// Resets the MarkerBrushes property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerBrushes()
        {
            this.MarkerBrushes = this.DefaultBrushes.CloneInternal();
        }

        /// <summary>
        /// Gets the default <see cref="BrushCollection"/>
        /// </summary>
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

        /// <summary>
        /// Gets/sets the brushes to use for outlines.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("UltraDataChart_Outlines_Property")]
        [LocalizedCategory("LC_Collection")]
        public BrushCollection Outlines
        {
            get
            {
                if (_outlines == null)
                {
                    _outlines = new BrushCollection(this.Implementation.Outlines, this.SyncImmediately);

                    if (!this.SyncImmediately)
                    {
                        this.brushesToSync.Add(this._outlines);
                    }
                }
                
                return _outlines;
            }
			set 
            { 
                this._outlines = value;
                this.Implementation.Outlines = this._outlines.Target;
            }
        }

        /// <summary>
        /// Returns true if the Outlines property value has changed.
        /// </summary>
        protected bool ShouldSerializeOutlines()
        {
            return !BrushCollection.IsSameAs(this._outlines, this.DefaultOutlines);
        }

        /// <summary>
        /// Resets the Outlines property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOutlines()
        {
            this.Outlines = this.DefaultOutlines.CloneInternal();
        }

        /// <summary>
        /// Gets/sets the marker outline brushes to use in source order or calculated from brightness, depending on the value of UseCyclingOutlineAndBrushes
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("UltraDataChart_MarkerOutlines_Property")]
        public BrushCollection MarkerOutlines
        {
            get
            {
                if (_markerOutlines == null)
                {
                    _markerOutlines = new BrushCollection(this.Implementation.MarkerOutlines, this.SyncImmediately);

                    if (!this.SyncImmediately)
                    {
                        this.brushesToSync.Add(this._markerOutlines);
                    }
                }
                
                return _markerOutlines;
            }
			set 
            { 
                this._markerOutlines = value;
                this.Implementation.MarkerOutlines = this._markerOutlines.Target;
            }
        }

        /// <summary>
        /// Returns true if the MarkerOutlines property value has changed.
        /// </summary>
        protected bool ShouldSerializeMarkerOutlines()
        {
            return !BrushCollection.IsSameAs(this._markerOutlines, this.DefaultOutlines);
        }

        /// <summary>
        /// Resets the MarkerOutlines property to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMarkerOutlines()
        {
            this.MarkerOutlines = this.DefaultOutlines.CloneInternal();
        }

        UltraLicense IUltraLicensedComponent.License
		{
			get
			{
				return this.license;
			}
		}
            #endregion Collections
        #endregion Public Methods

        #region Internal Properties

        /// <summary>
        /// Displays the About dialog at design time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DesignOnly(true)]
        [ParenthesizePropertyName(true)]
        [Editor(typeof(Infragistics.Win.DataVisualization.AboutDialogEditor), typeof(UITypeEditor))]
        public object About
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns false while the component is initializing in DesignMode.  Otherwise, true.
        /// </summary>
        private bool SyncImmediately
        {
            get
            {
                return !this.IsInitializing || !this.IsDesignMode;
            }
        }
               
        #endregion Internal Properties


        #region Private Methods

        private void FixupReferences()
        {
            var seriesCollection = this.Series;
            var axesCollection = this.Axes;

            foreach (var series in seriesCollection)
            {
                series.FixupAxisReferences(axesCollection);
                series.FixupSeriesReferences(seriesCollection);
            }
        }

        /// <summary>
        /// When a new control instance is created the control normalizes some
        /// basic properties.
        /// </summary>
        private void OnCreateUltraDataChart()
        {
            this.BackColor = Color.White;
            this.Proxy = new GDIComponentProxy(this);

            this.Proxy.OnResize(this.Width, this.Height);

            Implementation.View.ViewManager.CreateCompositeToolTipContent = delegate()
            {
                this.tooltipContentProxy = new CompositeTooltipProxy(this);
                this.tooltipContentProxy.ProxyTooltipShowing += this.RaiseTooltipShowing;
                return this.tooltipContentProxy;
            };
            this.tooltipContainerProxy = new CompositeTooltipProxy(this);
            this.tooltipContainerProxy.ProxyTooltipShowing += this.RaiseTooltipShowing;
            Implementation.ToolTipContainer = this.tooltipContainerProxy;

            this.Implementation.ProvideContainer(Proxy);

            Axes = new AxesCollection(this.Implementation);
            brushesToSync = new List<BrushCollection>();
        }
        private void RaiseTooltipShowing(object sender, TooltipShowingEventArgs e)
        {
            TooltipShowingEventHandler handler = this.TooltipShowing;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        /// <summary>
        /// Helper function that resets properties to their default value.
        /// </summary>
        private void ResetInternal()
        {
            //  Reset collection properties
            this.ResetAxes();
            this.ResetBrushes();
            this.ResetMarkerBrushes();
            this.ResetOutlines();
            this.ResetMarkerOutlines();
        }

        /// <summary>
        /// Called when Control.EndInit() is called.
        /// </summary>
        internal override void OnEndInit()
        {            
            base.OnEndInit();

            
            foreach (var axis in this.Axes)
            {
                axis.OnEndInit();
            }

            this.FixupReferences();

            if (this.IsDesignMode)
            {
                foreach (var brushes in this.brushesToSync)
                {
                    brushes.SyncCachedBrushes();
                }
            }
        }

        /// <summary>
        /// WinForms Callback for the OnHandleCreated.
        /// </summary>
        /// <param name="e">
        /// A EventArgs that contains the event data.
        /// </param>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.Proxy.OnResize(this.Width, this.Height);
        }

        /// <summary>
        /// Callback
        /// </summary>
        protected override void OnSaved()
        {
            base.OnSaved();
        }

        /// <summary>
        /// Callback
        /// </summary>
        /// <param name="size">Size</param>
        /// <param name="pixelScalingRatio">PixelScalingRatio</param>
        protected override void OnSaving(Size size, double pixelScalingRatio)
        {
            base.OnSaving(size, pixelScalingRatio);
            foreach (Infragistics.Controls.Charts.Series series in this.Implementation.Series)
            {
                series.AdvanceTransition(double.PositiveInfinity);
            }
        }

        /// <summary>
        /// Flushes pending actions after the base class has flushed its own.
        /// </summary>
        protected override void FlushActions()
        {
            base.FlushActions();
            this.Flush();
        }

        /// <summary>
        /// Releases all of the resources used by the control.
        /// This method is invoked when it is certain that the control is no longer needed.
        /// </summary>
        /// <param name="disposing">True when this method is being called by the dispose area of user code.
        /// False when being called by a finalizer.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {

                if (this.defaultBrushes != null)
                {
                    this.defaultBrushes.Clear();
                    this.defaultBrushes = null;
                }

                if (this.defaultOutlines != null)
                {
                    this.defaultOutlines.Clear();
                    this.defaultOutlines = null;
                }

                if (this.tooltipContentProxy != null)
                {
                    this.tooltipContentProxy.ProxyTooltipShowing -= this.RaiseTooltipShowing;
                    this.tooltipContentProxy.Destroy();
                    this.tooltipContentProxy = null;
                }
                if (this.tooltipContainerProxy != null)
                {
                    this.tooltipContainerProxy.ProxyTooltipShowing -= this.RaiseTooltipShowing;
                    this.tooltipContainerProxy.Destroy();
                    this.tooltipContainerProxy = null;
                }
            }
        }


		/// <summary>
        /// An event fired just before a tool tip with series or axis information is shown.Use this event to customize the tooltip.
		/// </summary>
        [LocalizedDescription("UltraDataChart_TooltipShowing_Event")]
		public event TooltipShowingEventHandler TooltipShowing;

        /// <summary>
        /// internal usage only.
        /// </summary>
        void IAnnotationLayerOwner.HideAnnotations()
        {
            foreach (var item in this.Series)
            {
                if (item.IsAnnotationLayer)
                {
                    (item.Implementation.View as AnnotationLayerView).ClearImmediately();
                }
            }
        }
        #endregion Private Methods

        #endregion Methods
        #region Members
        /// <summary>
        /// Local member variable to hold the license
        /// </summary>
        private UltraLicense license;
        #endregion Members
	}
}
