using System;
using System.Collections.Generic;
using System.Linq;

using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components;
using System.ComponentModel;
using System.Collections;
using System.Linq.Expressions;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components.Data;

using System.Collections.Specialized;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Control representing a doughnut chart.
    /// </summary>
    [WidgetModule("PieChart")]
    [Widget("DoughnutChart")]
    [MainWidget("DoughnutChart")]
    internal class XamDoughnutChart : Control, INotifyPropertyChanged
	{
		#region Constants
        internal const string AllowSliceSelectionPropertyName = "AllowSliceSelection";
        internal const string IsSurfaceInteractionDisabledPropertyName = "IsSurfaceInteractionDisabled";
        internal const string AllowSliceExplosionPropertyName = "AllowSliceExplosion";

        private const string ContentPresenterName = "ContentPresenter";

        internal const string InnerExtentPropertyName = "InnerExtent";

        internal const string SelectedStylePropertyName = "SelectedStyle";
        internal const string CenterDataPropertyName = "CenterData";
        internal const string CenterDataTemplatePropertyName = "CenterDataTemplate";
		#endregion

		#region Events

        #region SliceClick

        /// <summary>
        /// Event raised when a slice is clicked.
        /// </summary>
        public event SliceClickEventHandler SliceClick;

        internal void OnSliceClick(object sender, SliceClickEventArgs e)
        {
            if (this.IsSurfaceInteractionDisabled != null)
            {
                if (this.IsSurfaceInteractionDisabled == true)
                {
                    Arc arc = (Arc)sender;
                    RingSeriesBase series = arc.Ring.RingSeries;
                    if (series.IsSurfaceInteractionDisabled == null || series.IsSurfaceInteractionDisabled.Value == true)
                    {
                        return;
                    }
                }
            }
            if (this.SliceClick != null)
            {
                this.SliceClick(sender, e);
            }
        }
        #endregion

        #region PropertyChanged

        /// <summary>
        /// Occurs when a property is changed
        /// </summary>
        [SuppressWidgetMember]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion // PropertyChanged

        #region PropertyUpdated

        /// <summary>
        /// Occurs when a property is changed
        /// </summary>
        [SuppressWidgetMember]
        public event PropertyUpdatedEventHandler PropertyUpdated;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected void RaisePropertyChanged(string name, object oldValue, object newValue)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

            if (this.PropertyUpdated != null)
            {
                this.PropertyUpdated(this, new PropertyUpdatedEventArgs(name, oldValue, newValue));
            }
        }

        #endregion // PropertyUpdated

        #region HoleDimensionsChanged
        /// <summary>
        /// Event is triggered when hole is resized. Used internaly
        /// </summary>
        public event HoleDimensionsChangedEventHandler HoleDimensionsChanged;

        /// <summary>
        /// Raises the event when hole is resized
        /// </summary>
		internal void OnHoleDimensionsChanged()
        {
            if (this.HoleDimensionsChanged != null)
            {
                this.HoleDimensionsChanged(this, new HoleDimensionsChangedEventArgs(this.GetCenterCoordinates(), this.GetHoleRadius()));
            }
        }
        #endregion
		#endregion

        private RingSeriesCollection _series = new RingSeriesCollection();
        private RingCollection _rings = new RingCollection();
        private SliceCollection _selectedSlices = new SliceCollection() { IsAttached = true, UseForSelection = true};
        private SliceCollection _explodedSlices = new SliceCollection() { IsAttached = true, UseForSelection = false};
        private readonly PropertyUpdatedEventHandler _propertyUpdatedOverride;

        /// <summary>
        /// Initializes a new instance of the XamDoughnutChart class
        /// </summary>
        public XamDoughnutChart()
        {
            XamDoughnutChartView view = CreateView();
            this.OnViewCreated(view);

            view.OnInit();

            this.DefaultStyleKey = typeof(XamDoughnutChart);

            _propertyUpdatedOverride = (o, e) => this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
            this.PropertyUpdated += _propertyUpdatedOverride;

            this.Series.CollectionChanged += Series_CollectionChanged;
            this.IsSurfaceInteractionDisabled = null;
        }

        /// <summary>
        /// A collection of Ring items
        /// </summary>
        public RingCollection Rings
        {
            get
            {
                return _rings;
            }
        }

        #region AllowSliceSelection

        /// <summary>
        /// Identifies the AllowSliceSelection dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowSliceSelectionProperty = DependencyProperty.Register(
            AllowSliceSelectionPropertyName,
            typeof(bool),
            typeof(XamDoughnutChart),
            new PropertyMetadata(
                CommonBoxes.True,
                (o, e) => (o as XamDoughnutChart).RaisePropertyChanged(AllowSliceSelectionPropertyName, e.OldValue, e.NewValue))
            );

        /// <summary>
        /// Gets or sets whether slice selection is enabled.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool AllowSliceSelection
        {
            get
            {
                return (bool)this.GetValue(XamDoughnutChart.AllowSliceSelectionProperty);
            }
            set
            {
                this.SetValue(XamDoughnutChart.AllowSliceSelectionProperty, value);
            }
        }
        #endregion
        #region IsSurfaceInteractionDisabled

        /// <summary>
        /// Identifies the IsSurfaceInteractionDisabled dependency property.
        /// </summary>
        public static readonly DependencyProperty IsSurfaceInteractionDisabledProperty = DependencyProperty.Register(
            IsSurfaceInteractionDisabledPropertyName,
            typeof(bool?),
            typeof(XamDoughnutChart),
            new PropertyMetadata(
                null,
                (o, e) => (o as XamDoughnutChart).RaisePropertyChanged(IsSurfaceInteractionDisabledPropertyName, e.OldValue, e.NewValue))
            );

        /// <summary>
        /// Gets or sets the value determining whether the user can interact with the chart on a series level.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool? IsSurfaceInteractionDisabled
        {
            get
            {
                return (bool?)this.GetValue(XamDoughnutChart.IsSurfaceInteractionDisabledProperty);
            }
            set
            {
                this.SetValue(XamDoughnutChart.IsSurfaceInteractionDisabledProperty, value);
            }
        }
        #endregion

        #region AllowSliceExplosion

        /// <summary>
        /// Identifies the AllowSliceExplosion dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowSliceExplosionProperty = DependencyProperty.Register(
            AllowSliceExplosionPropertyName,
            typeof(bool),
            typeof(XamDoughnutChart),
            new PropertyMetadata(
                CommonBoxes.True,
                (o, e) => (o as XamDoughnutChart).RaisePropertyChanged(AllowSliceExplosionPropertyName, e.OldValue, e.NewValue))
            );
        /// <summary>
        /// Gets or sets whether slice exposion is enabled.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool AllowSliceExplosion
        {
            get
            {
                return (bool)this.GetValue(XamDoughnutChart.AllowSliceExplosionProperty);
            }
            set
            {
                this.SetValue(XamDoughnutChart.AllowSliceExplosionProperty, value);
            }
        }
        #endregion

        /// <summary>
        /// A collection of series to be plotted on the chart
        /// </summary>
        public RingSeriesCollection Series
        {
            get
            {
                return _series;
            }
        }

        private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (object item in e.OldItems)
                {
                    if (e.NewItems == null || !e.NewItems.Contains(item))
                    {
                        ((RingSeriesBase) item).ClearView();
                        this.View.RemoveSeries((RingSeriesBase)item);
                    }
                }
            }

            this.PrepareRingCollection();
            this.RenderChart();
        }

        #region InnerExtent

        /// <summary>
        /// Identifies the InnerExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty InnerExtentProperty = DependencyProperty.Register(
			InnerExtentPropertyName,
			typeof(double),
			typeof(XamDoughnutChart),
			new PropertyMetadata(
				40.0,
                (o, e) =>
                {
                    double newValue = (double)e.NewValue;

                    if (newValue < 0 || newValue > 100)
                    {
                        if (e.OldValue != null)
                        {
                            ((XamDoughnutChart)o).InnerExtent = (double)e.OldValue;
                        }
                        return;
                    }
                    ((XamDoughnutChart)o).RenderChart();
                
                    ((XamDoughnutChart)o).RaisePropertyChanged(InnerExtentPropertyName, e.OldValue, e.NewValue);
                })
            );

        /// <summary>
        /// Gets or sets the proportion of the radius length to stop drawing rings.
        /// </summary>
        [WidgetDefaultNumber(40.0)]
        public double InnerExtent
        {
            get
            {
                return (double)this.GetValue(XamDoughnutChart.InnerExtentProperty);
            }
            set
            {
                this.SetValue(XamDoughnutChart.InnerExtentProperty, value);
            }
        }
        #endregion

        /// <summary>
        /// A collection of selected slices.
        /// </summary>
        [SuppressWidgetMember]
        public SliceCollection SelectedSlices
        {
            get
            {
                return this._selectedSlices;
            }
            set
            {
                this._selectedSlices.Clear();
                this._selectedSlices.IsAttached = false;
                this._selectedSlices = value;
                this._selectedSlices.IsAttached = true;
                this._selectedSlices.UseForSelection = true;
                for (int i = 0; i< this._selectedSlices.Count; i++)
                {
                    this._selectedSlices[i].Slice.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// A collection of exploded slices.
        /// </summary>
        [SuppressWidgetMember]
        public SliceCollection ExplodedSlices
        {
            get
            {
                return this._explodedSlices;
            }
            set
            {
                this._explodedSlices.Clear();
                this._explodedSlices.IsAttached = false;
                this._explodedSlices = value;
                this._explodedSlices.IsAttached = true;
                this._explodedSlices.UseForSelection = false;
                for (int i = 0; i < this._explodedSlices.Count; i++)
                {
                    this._explodedSlices[i].Slice.IsExploded = true;
                }
            }
        }

        #region SelectedStyle

        /// <summary>
        /// Identifies the SelectedStyle dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedStyleProperty = DependencyProperty.Register(
            SelectedStylePropertyName,
            typeof(Infragistics.Portable.Components.UI.Style),
            typeof(XamDoughnutChart),
            new PropertyMetadata(
                null,
                (o, e) => (o as XamDoughnutChart).RaisePropertyChanged(SelectedStylePropertyName, e.OldValue, e.NewValue))
            );

        /// <summary>
        /// Gets or sets the style to be applied to the series on slice selection.
        /// </summary>
        public Infragistics.Portable.Components.UI.Style SelectedStyle
        {
            get
            {
                return (Infragistics.Portable.Components.UI.Style)this.GetValue(XamDoughnutChart.SelectedStyleProperty);
            }
            set
            {
                this.SetValue(XamDoughnutChart.SelectedStyleProperty, value);
            }
        }
        #endregion

        #region CenterData

        /// <summary>
        /// Identifies the CenterData dependency property.
        /// </summary>
        public static readonly DependencyProperty CenterDataProperty = DependencyProperty.Register(
            CenterDataPropertyName,
			typeof(object),
			typeof(XamDoughnutChart),
			new PropertyMetadata(
				null,
                (o, e) => (o as XamDoughnutChart).RaisePropertyChanged(CenterDataPropertyName, e.OldValue, e.NewValue))
            );

        /// <summary>
        /// Gets or sets the object that is inside the center part of the doughnut chart.
        /// </summary>
        [SuppressWidgetMember]
        public object CenterData
        {
            get
            {
                return this.GetValue(XamDoughnutChart.CenterDataProperty);
            }
            set
            {
                this.SetValue(XamDoughnutChart.CenterDataProperty, value);
            }
        }
        #endregion

        #region CenterDataTemplate

        /// <summary>
        /// Identifies the CenterDataTemplate dependency property.
        /// </summary>
        public static readonly DependencyProperty CenterDataTemplateProperty = DependencyProperty.Register(
            CenterDataTemplatePropertyName,
			typeof(DataTemplate),
			typeof(XamDoughnutChart),
			new PropertyMetadata(
				null,
                (o, e) => (o as XamDoughnutChart).RaisePropertyChanged(CenterDataTemplatePropertyName, e.OldValue, e.NewValue))
            );

        /// <summary>
        /// Gets or sets the template that provides content to the center.
        /// </summary>
        [SuppressWidgetMember]
        public DataTemplate CenterDataTemplate
        {
            get
            {
                return (DataTemplate)this.GetValue(XamDoughnutChart.CenterDataTemplateProperty);
            }
            set
            {
                this.SetValue(XamDoughnutChart.CenterDataTemplateProperty, value);
            }
        }
        #endregion


        #region View

        internal XamDoughnutChartView View
        {
            get;
            set;
        }

        #endregion View

        /// <summary>
        /// Destroys the chart clearing references to the view.
        /// </summary>
        [WFSuppressWidgetMember]
        public void Destroy()
        {
            this.View.ProvideContainer(null);
            foreach (RingSeriesBase series in this.Series)
            {
                series.ClearView();
            }
        }

        /// <summary>
        /// Selects or deselects a slice. For internal use only.
        /// </summary>
        /// <param name="slice">The slice whose state will be toggled.</param>
        /// <param name="shouldSelect">Sets the state of the slice as either selected or not.</param>
        protected internal virtual void SelectSlice(SliceItem slice, bool shouldSelect)
        {
            if (shouldSelect)
            {
                this.SelectedSlices.Add(slice);
            }
            else
            {
                this.SelectedSlices.Remove(slice);
            }
        }

        /// <summary>
        /// Explodes or joins a slice. For internal use only.
        /// </summary>
        /// <param name="slice">The slice whose state will be toggled.</param>
        /// <param name="explode">Sets the state of the slice as either exploded or not.</param>
        protected internal virtual void ExplodeSlice(SliceItem slice, bool explode)
        {
            if (explode)
            {
                this.ExplodedSlices.Add(slice);
            }
            else
            {
                this.ExplodedSlices.Remove(slice);
            }
        }

        /// <summary>
        /// Resolves any updating of the selected style or the slice selection and explosion
        /// settings of the arcs when SelectedStyle, AllowSliceSelection and AllowSliceExplosion change
        /// </summary>
        /// <param name="sender">The control that is hosting the chart</param>
        /// <param name="propertyName">Property that we need to check if it needs updating</param>
        /// <param name="oldValue">The value before updating the property</param>
        /// <param name="newValue">The value after updating the property</param>
        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case XamDoughnutChart.SelectedStylePropertyName:
                    {
                        foreach (RingSeriesBase series in this.Series)
                        {
                            series.SelectedStyleResolved = (Infragistics.Portable.Components.UI.Style)newValue;
                        }
                    }
                    break;
                case XamDoughnutChart.AllowSliceExplosionPropertyName:
                    {
                        for (int i = 0; i < this._rings.Count; i++)
                        {
                            foreach (Arc item in this._rings[i].RingControl.Arcs.Active)
                            {
                                item.AllowSliceExplosion = this.AllowSliceExplosion;
                            }
                        }
                    }
                    break;
                case XamDoughnutChart.AllowSliceSelectionPropertyName:
                    {
                        for (int i = 0; i < this._rings.Count; i++)
                        {
                            foreach (Arc item in this._rings[i].RingControl.Arcs.Active)
                            {
                                item.AllowSliceSelection = this.AllowSliceSelection;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        internal virtual XamDoughnutChartView CreateView()
        {
            return new XamDoughnutChartView(this);
        }

        internal virtual void OnViewCreated(XamDoughnutChartView view)
        {
            this.View = view;
        }

        internal void RenderChart()
        {
            this.PrepareRings();
            this.RenderSeries();
            this.RenderRings();
            this.PrepareCenterPresenter();
            this.View.UpdateView();
        }

        internal void RenderSeries()
        {
            foreach (RingSeriesBase series in this.Series)
            {
                series.RenderSeries();
            }
        }

        internal void PrepareCenterPresenter()
        {
            Rect viewport = this.View.Viewport;
            if (viewport.IsEmpty || viewport.Width == 0 || viewport.Height == 0)
                return;

            Point ringCenter = new Point(viewport.Width / 2, viewport.Height / 2);
            double actualRingBreadth = Math.Min(viewport.Width / 2, viewport.Height / 2);

            double radiusFactor = 0.9;
            if (this.Series.Count > 0)
            {
                radiusFactor = this.Series[0].RadiusFactor;
                if (double.IsNaN(radiusFactor) || double.IsInfinity(radiusFactor) || radiusFactor < 0)
                {
                    radiusFactor = 0.0;
                }
                else if (radiusFactor > 1)
                {
                    radiusFactor = 1.0;
                }
            }

            double controlBreadth = (this.InnerExtent * actualRingBreadth / 100) * radiusFactor;
            this.View.SetCenterPresenterSize(controlBreadth * 2, controlBreadth * 2);
            this.View.PositionCenterPresenter(ringCenter.X - controlBreadth, ringCenter.Y - controlBreadth);
        }

        internal void RenderRings()
        {
            bool resizeShapes = false;
            foreach (Ring ring in _rings)
            {
                if (ring.RenderArcs())
                {
                    resizeShapes = true;
                }
            }

            if (resizeShapes)
            {
                // Need to do re-position and rezie of all shapes because one of arcs on ring was exploded
                foreach (Ring ring in _rings)
                {
                    ring.RingSeries.View.OnSizeChanged();
                }
            }
        }

        internal void PrepareRings()
        {
            Rect viewport = this.View.Viewport;
            if (viewport.IsEmpty || viewport.Width == 0 || viewport.Height == 0)
                return;

            Point ringCenter = new Point(viewport.Width / 2, viewport.Height / 2);
            double actualRingBreadth = Math.Min(viewport.Width / 2, viewport.Height / 2);
            double actualRingBreadthW = Math.Max(viewport.Width / 2, viewport.Height / 2);
            if (viewport.Width > viewport.Height)
            {
                actualRingBreadth += actualRingBreadthW;
                actualRingBreadthW = actualRingBreadth - actualRingBreadthW;
                actualRingBreadth = actualRingBreadth - actualRingBreadthW;
            }

            double ringBreadth = ((100 - this.InnerExtent) / 100 * actualRingBreadth) / _rings.Count;
            double ringBreadthW = ((100 - this.InnerExtent) / 100 * actualRingBreadthW) / _rings.Count;

            double minControlBreadth = (this.InnerExtent * actualRingBreadth / 100);
            double minControlBreadthW = (this.InnerExtent * actualRingBreadthW / 100);


            int ringCount = 1;

            double controlBreadth;
            double controlBreadthW;
            foreach (Ring ring in _rings)
            {
                controlBreadth = minControlBreadth + (ringBreadth * ringCount);
                controlBreadthW = minControlBreadthW + (ringBreadthW * ringCount);

                ring.RingBreadth = ringBreadth;
                ring.ControlSize = new Size(controlBreadth * 2, controlBreadthW * 2);
                ring.Center = new Point(ringCenter.X - controlBreadth, ringCenter.Y - controlBreadthW);
                ring.InnerExtent = 100 - (ringBreadth / controlBreadth * 100);
                ring.RadiusPercentage = actualRingBreadth / controlBreadth;

                ring.PrepareArcs();

                ringCount++;
            }
        }

        internal void PrepareRingCollection()
        {   
            this.ExplodedSlices.Clear();
            this.SelectedSlices.Clear();
            this._rings.Clear();

            this.View.EnsureCenterPresenter();
            this.View.ClearSeries();

            int ringIndex = 0;
            for (int i = 0; i < this.Series.Count; i++)
            {
                RingSeriesBase ringSeries = this.Series[i];
                ringSeries.Chart = this;
                this.View.AddSeries(ringSeries);
                RingCollection seriesRings = ringSeries.AnalyzeRings();
                foreach (Ring ring in seriesRings)
                {
                    ring.Owner = this;
                    ring.Index = ringIndex;
                    _rings.Add(ring);
                    ringIndex++;
                }
            }
        }

        /// <summary>
        /// Handler that is triggered when a size update is issued.
        /// </summary>
        protected internal virtual void OnSizeUpdated()
        {
            this.RenderChart();
        }

        /// <summary>
        /// Provides the container in which the chart is rendered.
        /// </summary>
        /// <param name="container">The container to render into.</param>
        public void ProvideContainer(object container)
        {
            this.View.ProvideContainer(container);
        }

        /// <summary>
        /// Notifies the chart that it has been resized and updates its contents.
        /// </summary>
        public void NotifyResized()
        {
            this.View.SizeUpdated();
        }

        /// <summary>
        /// Returns the center coordinates relative to the chart of the doughnut
        /// </summary>
        public Point GetCenterCoordinates()
        {
            return this.View.CenterCoordinates;
        }

        /// <summary>
        /// Returns the radius of the hole as calculated to the relative measurements of the chart
        /// </summary>
        public double GetHoleRadius()
        {
            return this.View.HoleRadius;
        }

        /// <summary>
        /// Used Internaly
        /// </summary>
        public void Flush()
        {
            foreach (RingSeriesBase ringSeries in this.Series)
            {
                RingCollection ringCollection = ringSeries.AnalyzeRings();
                for (int i = 0; i < ringCollection.Count; i++)
                {
                    Ring ring = ringCollection[i];
                    List<Arc> arcs = ring.RingControl.View.Arcs();
                    for (int k = 0; k < arcs.Count; k++)
                    {
                        Arc arc = arcs[k];
                        arc.Flush();
                    }
                }
            }
        }

        /// <summary>
        /// Exports the visual data of the <see cref="XamDoughnutChart" />.
        /// </summary>
        /// <remarks>For internal use only.</remarks>
        /// <returns>The visual data of the <see cref="XamDoughnutChart" />.</returns>
        public DoughnutChartVisualData ExportVisualData()
        {
            DoughnutChartVisualData data = new DoughnutChartVisualData();
            data.Series = new RingSeriesVisualDataList();
            data.Viewport = this.View.Viewport;
            this.View.ExportViewShapes(data);

            return data;
        }

        private IEnumerable<RingSeriesBase> GetSeriesWithItemsSource(object source)
        {
            return from series in this.Series
                   where PieChartBase.SourcesEqual(source, series.ItemsSource)
                   select series;
        }

        /// <summary>
        /// Notifies the series bound to the supplied source that an item was inserted.
        /// </summary>
        /// <param name="source_">The data source sending the notification.</param>
        /// <param name="index">The index being inserted into.</param>
        /// <param name="newItem">The item being inserted.</param>
        /// <remarks>For internal use only.</remarks>
        [JAVASuppressWidgetMember]
        public void NotifyInsertItem(object source_, int index, object newItem)
        {
            foreach (RingSeriesBase series in this.GetSeriesWithItemsSource(source_))
            {
                series.NotifyInsertItem(index, newItem);
            }
        }

        /// <summary>
        /// Notifies the series bound to the supplied source that an item has been set at
        /// a specified location.
        /// </summary>
        /// <param name="source_">The data source sending the notification.</param>
        /// <param name="index">The index being set.</param>
        /// <param name="oldItem">The previous item.</param>
        /// <param name="newItem">The new item set into the collection.</param>
        /// <remarks>For internal use only.</remarks>
        [JAVASuppressWidgetMember]
        public void NotifySetItem(object source_, int index, object oldItem, object newItem)
        {
            foreach (RingSeriesBase series in this.GetSeriesWithItemsSource(source_))
            {
                series.NotifySetItem(index, oldItem, newItem);
            }
        }

        /// <summary>
        /// Notifies the series bound to the supplied source that the source has been
        /// cleared.
        /// </summary>
        /// <param name="source_">The data source sending the notification.</param>
        /// <remarks>For internal use only.</remarks>
        [JAVASuppressWidgetMember]
        public void NotifyClearItems(object source_)
        {
            foreach (RingSeriesBase series in this.GetSeriesWithItemsSource(source_))
            {
                series.NotifyClearItems();
            }
        }

        /// <summary>
        /// Notifies the series bound to the supplied source that an item has been removed
        /// at a specified index.
        /// </summary>
        /// <param name="source_">The data source sending the notification.</param>
        /// <param name="index">The index of the item to remove from the collection.</param>
        /// <param name="oldItem">The item being removed.</param>
        /// <remarks>For internal use only.</remarks>
        [JAVASuppressWidgetMember]
        public void NotifyRemoveItem(object source_, int index, object oldItem)
        {
            foreach (RingSeriesBase series in this.GetSeriesWithItemsSource(source_))
            {
                series.NotifyRemoveItem(index, oldItem);
            }
        }
    }
}
