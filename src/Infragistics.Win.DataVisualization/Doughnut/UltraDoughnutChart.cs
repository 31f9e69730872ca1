#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization;
using Infragistics.Portable.Components;

#endregion

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// An Windows Forms control for creating Doughnut Chart visualizations in .NET
	/// </summary>
	[DefaultEvent("SliceClick")]
	[ToolboxItem(true)]
	[Designer( "Infragistics.Win.DataVisualization.Design.DVBaseControlDesigner, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" )]
	[LicenseProvider(typeof(UltraLicenseProvider)), UltraLicense( "UltraDoughnutChart" )]
    [ToolboxBitmap(typeof(UltraDoughnutChart), "ToolboxBitmaps.CLR4.UltraDoughnutChart.png" )]
	[DefaultProperty("Series")]
	public class UltraDoughnutChart : DVBaseControl, IUltraLicensedComponent, ISupportInitialize
	{
		#region Initializers

		#region Implementation

		internal XamDoughnutChart Implementation
		{
			get
			{
				return this._XamDoughnutChartImplementation;
			}
		}
		XamDoughnutChart _XamDoughnutChartImplementation;

		private UltraLicense license;

		#endregion //Implementation	

		#region Ctor

		/// <summary>
		/// Creates a new instance of a <see cref="UltraDoughnutChart"/>
		/// </summary>
		public UltraDoughnutChart()
            : this(new XamDoughnutChart())
		{
		}

        internal UltraDoughnutChart(XamDoughnutChart DoughnutChartImpl)
        {
            this.license = (UltraLicense)LicenseManager.Validate(typeof(UltraDoughnutChart), this);
            this._XamDoughnutChartImplementation = DoughnutChartImpl;
            
			OnCreateDoughnutChart();
		}

		#endregion //Ctor	
        
		#endregion //Initializers

		#region Reset

		/// <summary>
		/// Resets AllowSliceSelection, IsSurfaceInteractionDisabled, AllowSliceExplosion and InnerExtent
		/// to their default values.
		/// </summary>
		public void Reset()
		{
			this.ResetAllowSliceSelection();
			this.ResetIsSurfaceInteractionDisabled();
			this.ResetAllowSliceExplosion();
			this.ResetInnerExtent();
		}

        #endregion Reset

		#region Properties

		#region AllowSliceSelection

		/// <summary>
		/// Determines whether a doughnut slice can be selected. If set to true, then
		/// slices with DataItem.IsSelected set to true will be selected. The user can also select any
		/// slice via clicking.
		/// </summary>
		[LocalizedCategory("LC_Behavior"), LocalizedDescription("DoughnutChart_AllowSliceSelection_Property")]
		public bool AllowSliceSelection
		{
			get
			{
				return _XamDoughnutChartImplementation.AllowSliceSelection;
			}
			set
			{
				_XamDoughnutChartImplementation.AllowSliceSelection = value;
			}
		}

		/// <summary>
		/// Returns whether the AllowSliceSelection property should be persisted.
		/// </summary>
		/// <returns><b>True</b> if AllowSliceSelection should be persisted, <b>false</b> otherwise.</returns>
		protected bool ShouldSerializeAllowSliceSelection()
		{
			return !this.AllowSliceSelection;
		}

		/// <summary>
		/// Resets AllowSliceSelection to it's default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAllowSliceSelection()
		{
			this.AllowSliceSelection = true;
		}

		#endregion AllowSliceSelection

		#region IsSurfaceInteractionDisabled

        /// <summary>
        /// Gets or sets a value indicating whether surface interaction is disabled..
        /// </summary>
		[LocalizedDescription("DoughnutChart_IsSurfaceInteractionDisabled_Property")]
        [LocalizedCategory("LC_Behavior")]
		public bool? IsSurfaceInteractionDisabled
		{
			get
			{
				return _XamDoughnutChartImplementation.IsSurfaceInteractionDisabled;
			}
			set
			{
				_XamDoughnutChartImplementation.IsSurfaceInteractionDisabled = value;
			}
		}

		/// <summary>
		/// Returns whether the IsSurfaceInteractionDisabled property should be persisted.
		/// </summary>
		/// <returns><b>True</b> if IsSurfaceInteractionDisabled should be persisted, <b>false</b> otherwise.</returns>
		protected bool ShouldSerializeIsSurfaceInteractionDisabled()
		{
			return this.IsSurfaceInteractionDisabled.HasValue;
		}

		/// <summary>
		/// Resets IsSurfaceInteractionDisabled to it's default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsSurfaceInteractionDisabled()
		{
			this.IsSurfaceInteractionDisabled = default(Nullable<bool>);
		}

		#endregion IsSurfaceInteractionDisabled

		#region AllowSliceExplosion

		/// <summary>
		/// Gets or sets a value indicating if user can change slice explosion state by double click or <see cref="DataDPBase.IsExploded"/> properties
		/// </summary>
		[LocalizedCategory("LC_Behavior"), LocalizedDescription("DoughnutChart_AllowSliceExplosion_Property")]
		public bool AllowSliceExplosion
		{
			get
			{
				return _XamDoughnutChartImplementation.AllowSliceExplosion;
			}
			set
			{
				_XamDoughnutChartImplementation.AllowSliceExplosion = value;
			}
		}
        /// <summary>
        /// Returns whether the AllowSliceExplosion property should be persisted.
        /// </summary>
        /// <returns><b>True</b> if AllowSliceExplosion should be persisted, <b>false</b> otherwise.</returns>
		protected bool ShouldSerializeAllowSliceExplosion()
		{
			return !this.AllowSliceExplosion;
		}

		/// <summary>
		/// Resets AllowSliceExplosion to it's default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAllowSliceExplosion()
		{
			this.AllowSliceExplosion = true;
		}
		#endregion AllowSliceExplosion

		#region InnerExtent

		/// <summary>
		/// Gets or sets the size of the doughnut center where no doughnut chart or slices renderer.  Use InnerExtent
		/// to 0 to create a pie chart.  The maximum value is 100.
		/// </summary>
		[LocalizedCategory("LC_Behavior"), LocalizedDescription("DoughnutChart_InnerExtent_Property")]
		public double InnerExtent
		{
			get
			{
				return _XamDoughnutChartImplementation.InnerExtent;
			}
			set
			{
				_XamDoughnutChartImplementation.InnerExtent = value;
			}
		}
		/// <summary>
		/// Returns whether the InnerExtent property should be persisted.
		/// </summary>
		/// <returns><b>True</b> if InnerExtent should be persisted, <b>false</b> otherwise.</returns>
		protected bool ShouldSerializeInnerExtent()
		{
			return this.InnerExtent != 40d;
		}
		/// <summary>
		/// Resets InnerExtent to it's default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetInnerExtent()
		{
            this.InnerExtent = 40d;
		}
		#endregion InnerExtent

		#region ExportVisualData

		/// <summary>
		/// Generated visual model for current state of chart. 
		/// </summary>
		public Infragistics.Portable.Charts.VisualData.DoughnutChartVisualData ExportVisualData()
		{
			return this._XamDoughnutChartImplementation.ExportVisualData();
		}

		#endregion ExportVisualData

		#region SelectedStyle

		Style selectedStyle;
		/// <summary>
		/// Gets or sets the the selected <see cref="Style"/> of a chart region.
		/// </summary>
		/// <value>The new region selected style.</value>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), LocalizedCategory("LC_Appearance"), LocalizedDescription("UltraDoughnutChart_SelectedStyle_Property")]
		public Style SelectedStyle
		{
			get
			{
				if (this.selectedStyle == null)
				{
					this.selectedStyle = new Style();
					this.selectedStyle.PropertyChanged += new PropertyChangedEventHandler(SelectedStyle_PropertyChanged);
				}
				return selectedStyle;
			}
			set
			{
				if (this.selectedStyle != value)
				{
					if (this.selectedStyle != null)
						this.selectedStyle.PropertyChanged -= new PropertyChangedEventHandler(SelectedStyle_PropertyChanged);
					this.selectedStyle = value;
					this.Implementation.SelectedStyle = this.selectedStyle == null ? null : this.selectedStyle.ToStyle();
					if (value != null)
						this.selectedStyle.PropertyChanged += new PropertyChangedEventHandler(SelectedStyle_PropertyChanged);
				}
			}
		}
		/// <summary>
		/// Returns whether the SelectedStyle property should be persisted.
		/// </summary>
		/// <returns><b>True</b> if SelectedStyle should be persisted, <b>false</b> otherwise.</returns>
		protected bool ShouldSerializeSelectedStyle()
		{
			return this.selectedStyle != null;
		}
		/// <summary>
		/// Resets SelectedStyle to it's default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSelectedStyle()
		{
			this.SelectedStyle = null;
		}

		#endregion SelectedStyle

        #region Series
        
        RingSeriesCollection series;
        /// <summary>
        /// Returns or sets a RingSeriesCollection object. There can be 1 series at present.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), LocalizedCategory("LC_Collection"), LocalizedDescription("UltraDoughnutChart_Series_Property")]
        public RingSeriesCollection Series
        {
            get
            {
                if (this.series == null)
                {
                    this.series = new RingSeriesCollection(this);
                }
                return this.series;
            }
        }
        
        /// <summary>
        /// Returns true if the current Series should be serialized; otherwise, false.
        /// </summary>
        protected bool ShouldSerializeSeries()
        {
            return this.series != null && this.series.Count > 0;
        }

        /// <summary>
        /// Removes all Series that exist in the XAM chart object model
        /// </summary>
        public void ResetSeries()
        {
            if (this.ShouldSerializeSeries())
            {
                this.series.Clear();
            }
        }
        #endregion // Series

        #region IsInitializing

        private bool isInitializing = false;

        internal bool IsInitializing
        {
            get { return this.isInitializing; }
        }

        internal bool IsDesignMode { get { return base.DesignMode; } }

        #endregion //IsInitializing
        #endregion Properties


        #region Private Methods

        #region OnCreateDoughnutChart

        private void OnCreateDoughnutChart()
        {
            this.BackColor = Color.White;
            
            base.Proxy = new GDIComponentProxy(this);

            base.Proxy.OnResize(base.Width, base.Height);

            this.Implementation.ProvideContainer(base.Proxy);
            // with this solution the user is required to instantiate the 
            // class before using it or he will be unable to have his control working
            if (ChartExternalConversions.Implementation == null)
                ChartExternalConversions.Implementation = new WFChartExternalConversions();
        }

		#endregion //OnCreateDoughnutChart

		#region RaiseSliceClick

		private void RaiseSliceClick(object sender, Infragistics.Controls.Charts.SliceClickEventArgs e)
		{
			if (_sliceClick != null)
			{
                DoughnutSliceClickEventArgs args = new DoughnutSliceClickEventArgs(e, this.Series);

				_sliceClick(this, args);
			}
		}

		#endregion //RaiseSliceClick

		#region RaiseHoleDimensionsChanged

		private void RaiseHoleDimensionsChanged(object sender, Infragistics.Controls.Charts.HoleDimensionsChangedEventArgs e)
		{
			if (_holeDimensionChanged != null)
			{
                HoleDimensionsChangedEventArgs args = new HoleDimensionsChangedEventArgs(e);

                _holeDimensionChanged(this, args);
			}
		}

		#endregion //RaiseHoleDimensionsChanged

		#endregion


		#region Base class overrides

		#region OnHandleCreated

		/// <summary>
		/// Raises the <see cref="Control.HandleCreated"/> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			base.Proxy.OnResize(base.Width, base.Height);
		}

		#endregion //OnHandleCreated

		#region Dispose

		/// <summary>
		/// Releases all resources used by the <see cref="UltraDoughnutChart"/>.
		/// </summary>
		/// <param name="disposing"><b>True</b> to release both managed and unmanaged resources; <strong>false</strong> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (this.selectedStyle != null)
				this.selectedStyle.PropertyChanged -= new PropertyChangedEventHandler(SelectedStyle_PropertyChanged);
			base.Dispose(disposing);
		}

		#endregion //Dispose

		#region Font

		/// <summary>
		/// Hide this base member
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}

		#endregion //Font

		#region ForeColor

		/// <summary>
		/// Hide this base member
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}

		#endregion //ForeColor

		#endregion Base class overrides

		#region IUltraLicensedComponent Implementation

		/// <summary>
		/// Gets the license reference
		/// </summary>
		UltraLicense IUltraLicensedComponent.License
		{
			get { return this.license; }
		}

		#endregion IUltraLicensedComponent Implementation

		#region Properties

		#region About

		/// <summary>
		/// Displays the about dialog in the designer.
		/// </summary>
		[DesignOnly(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ParenthesizePropertyName(true), EditorBrowsable(EditorBrowsableState.Never), Editor(typeof(Infragistics.Win.DataVisualization.AboutDialogEditor), typeof(UITypeEditor))]
		public object About { get { return null; } }
		#endregion About

		#endregion Properties

        #region ISupportInitialize members

        /// <summary>
        /// Prepares the control to begin initialization. 
        /// </summary>
        public void BeginInit()
        {
            this.isInitializing = true;
        }

        /// <summary>
        /// Signals the control that initialization is complete.
        /// </summary>
        public void EndInit()
        {
            this.isInitializing = false;
            foreach (RingSeriesBase s in this.Series)
            {
                s.OnEndInit();
            }
        }
        #endregion //ISupportInitialize members

		#region SelectedStyle

		private void SelectedStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.Implementation.SelectedStyle = this.selectedStyle;
		}

		#endregion //SelectedStyle

		#region Events

		#region SliceClick

		/// <summary>
		/// Event raised when a slice is clicked.
		/// </summary>
		[LocalizedDescription("UltraDoughnutChart_SliceClick_Event")]
		public event DoughnutSliceClickEventHandler SliceClick
		{
			add
			{
				bool wasEmpty = this._sliceClick == null;
				this._sliceClick += value;
				if (wasEmpty && this._sliceClick != null)
					this.Implementation.SliceClick += new Infragistics.Controls.Charts.SliceClickEventHandler(RaiseSliceClick);
			}
			remove
			{
				this._sliceClick -= value;
				if (this._sliceClick == null)
					this.Implementation.SliceClick -= new Infragistics.Controls.Charts.SliceClickEventHandler(RaiseSliceClick);
			}
		}
		DoughnutSliceClickEventHandler _sliceClick;

		#endregion //SliceClick

		#region HoleDimensionsChnaged

		/// <summary>
		/// Event raised when hole dimension in DoughnutChart changed
		/// </summary>
		[LocalizedDescription("UltraDoughnutChart_HoleDimensionsChnaged_Event")]
		public event HoleDimensionsChangedEventHandler HoleDimensionsChnaged
		{
			add
			{
				bool wasEmpty = this._holeDimensionChanged == null;
				this._holeDimensionChanged += value;
				if (wasEmpty && this._holeDimensionChanged != null)
					this.Implementation.HoleDimensionsChanged += new Infragistics.Controls.Charts.HoleDimensionsChangedEventHandler(RaiseHoleDimensionsChanged);
			}
			remove
			{
				this._holeDimensionChanged -= value;
				if (this._holeDimensionChanged == null)
					this.Implementation.HoleDimensionsChanged -= new Infragistics.Controls.Charts.HoleDimensionsChangedEventHandler(RaiseHoleDimensionsChanged);
			}
		}
		HoleDimensionsChangedEventHandler _holeDimensionChanged;

		#endregion //HoleDimensionsChnaged

		#endregion //Events
	}
}
