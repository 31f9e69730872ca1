using Infragistics.Controls.Charts;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A type of category series that anchors series items between Axis points.
    /// </summary>
    public class VerticalAnchoredCategorySeries : AnchoredCategorySeries
    {
        /// <summary>
        /// Held with its concrete type; the base constructor gets the same object.
        /// </summary>
        private Infragistics.Controls.Charts.VerticalAnchoredCategorySeries _VerticalAnchoredCategorySeriesImplementation = null;

        /// <summary>
        /// The wrapper axes are kept here. The implementation is given only their Implementation
        /// objects, so the getters return these fields.
        /// </summary>
        private NumericXAxis _xAxis;
        private CategoryYAxis _yAxis;

        internal Infragistics.Controls.Charts.VerticalAnchoredCategorySeries Implementation
        {
            get { return this._VerticalAnchoredCategorySeriesImplementation; }
        }

        /// <summary>
        /// Internal only: derived series such as BarSeries supply the implementation, so this type
        /// cannot be created directly outside the assembly.
        /// </summary>
        internal VerticalAnchoredCategorySeries(Infragistics.Controls.Charts.VerticalAnchoredCategorySeries VerticalAnchoredCategorySeriesImpl) : base(VerticalAnchoredCategorySeriesImpl)
        {
            this._VerticalAnchoredCategorySeriesImplementation = VerticalAnchoredCategorySeriesImpl;
        }

        /// <summary>
        /// Resets all writable properties of this type back to their default values.
        /// </summary>
        public void Reset()
        {
            // Clears both axes, which also clears their stored ids.
            this.ResetInternal();
        }

        /// <summary>
        /// Gets a value indicating whether the series is vertically anchored.
        /// </summary>
        [Browsable(false)]  
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool IsVertical
        {
            get
            {
                // Read-only and hidden from the property grid and designer serialization; the
                // value comes from the implementation.
                return this._VerticalAnchoredCategorySeriesImplementation.IsVertical;
            }
        }





        /// <summary>
        /// Determines the value of the GetOffsetValue.
        /// </summary>
        /// <returns>The value of the GetOffsetValue</returns>
        public double GetOffsetValue()
        {
            return this._VerticalAnchoredCategorySeriesImplementation.GetOffsetValue();
        }


        /// <summary>
        /// Determines the value of the GetCategoryWidth.
        /// </summary>
        /// <returns>The value of the GetCategoryWidth</returns>
        public double GetCategoryWidth()
        {
            return this._VerticalAnchoredCategorySeriesImplementation.GetCategoryWidth();
        }




        /// <summary>
        /// Determines the value of the GetNextOrExactIndex.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetNextOrExactIndex</returns>
        public int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            return this._VerticalAnchoredCategorySeriesImplementation.GetNextOrExactIndex(world, skipUnknowns);
        }




        /// <summary>
        /// Determines the value of the GetPreviousOrExactIndex.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetPreviousOrExactIndex</returns>
        public int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            return this._VerticalAnchoredCategorySeriesImplementation.GetPreviousOrExactIndex(world, skipUnknowns);
        }




        /// <summary>
        /// Determines the value of the GetSeriesValueMarkerBoundingBox.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <returns>The value of the GetSeriesValueMarkerBoundingBox</returns>
        public Rectangle GetSeriesValueMarkerBoundingBox(Point world)
        {
            return this._VerticalAnchoredCategorySeriesImplementation.GetSeriesValueMarkerBoundingBox(world);
        }
        
        

        
        /// <summary>
        /// Determines the value of the GetSeriesValue.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="useInterpolation">The useInterpolation property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetSeriesValue</returns>
        public double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this._VerticalAnchoredCategorySeriesImplementation.GetSeriesValue(world, useInterpolation, skipUnknowns);
        }




        /// <summary>
        /// Determines the value of the GetSeriesValuePosition.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="useInterpolation">The useInterpolation property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetSeriesValuePosition</returns>
        public Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this._VerticalAnchoredCategorySeriesImplementation.GetSeriesValuePosition(world, useInterpolation, skipUnknowns);
        }




        /// <summary>
        /// Determines the value of the GetCategoryItems.
        /// </summary>
        /// <param name="orderedStartIndex">The orderedStartIndex property.</param>
        /// <param name="orderedEndIndex">The orderedEndIndex property.</param>
        /// <returns>The value of the GetCategoryItems</returns>
        public object[] GetCategoryItems(Int32 orderedStartIndex, Int32 orderedEndIndex)
        {
            return this._VerticalAnchoredCategorySeriesImplementation.GetCategoryItems(orderedStartIndex, orderedEndIndex);
        }




        /// <summary>
        /// Determines the value of the GetExactItemIndex.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <returns>The value of the GetExactItemIndex</returns>
        public double GetExactItemIndex(Point world)
        {
            return this._VerticalAnchoredCategorySeriesImplementation.GetExactItemIndex(world);
        }
        
        /// <summary>
        /// Determines the value of the GetItemIndex.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <returns>The value of the GetItemIndex</returns>
        public new Int32 GetItemIndex(Point world)
        {
            // The new modifier hides the base member, so a call through a base-typed reference
            // runs the base version instead of this one.
            return this._VerticalAnchoredCategorySeriesImplementation.GetItemIndex(world);
        }




        /// <summary>
        /// Determines the value of the GetItem.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <returns>The value of the GetItem</returns>
        public new object GetItem(Point world)
        {
            // Hides the base GetItem in the same way; the static type of the reference decides
            // which one runs.
            return this._VerticalAnchoredCategorySeriesImplementation.GetItem(world);
        }

        #region XAxis
        /// <summary>
		/// Retrieves or sets the NumericXAxis that this series will render over.
        /// </summary>
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", 
            typeof(UITypeEditor))]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("VerticalAnchoredCategorySeries_XAxis_Property")]
		public NumericXAxis XAxis
        {
            get { return this._xAxis; }
            set
            {
                // Stored before the null check so that the getter reports null as well.
                this._xAxis = value;

                // Clearing the axis also clears the stored id. ShouldSerializeXAxisId then returns
                // false, and no stale id is written or resolved later.
                if (value == null)
                {
                    this.Implementation.XAxis = null;
                    this._xAxisId = Guid.Empty;
                    return;
                }

                // The implementation receives the axis's own Implementation object, not the
                // wrapper.
                this.Implementation.XAxis = this._xAxis.Implementation;
            }
        }
        /// <summary>
        /// Serializer for the XAxis property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeXAxis()
        {
            // The designer does not write this property because it is hidden from serialization;
            // XAxisId carries the link instead.
            return (this.XAxis != null);
        }

        /// <summary>
        /// Resets the XAxis to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetXAxis()
        {
            this.XAxis = null;
        }
        #endregion //XAxis

        #region YAxis
        /// <summary>
		/// Retrieves or sets the CategoryYAxis that this series will render over.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Behavior")]
        [Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", 
            typeof(UITypeEditor))]
        [TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[LocalizedDescription("VerticalAnchoredCategorySeries_YAxis_Property")]
		public CategoryYAxis YAxis
        {
            get { return this._yAxis; }
            set
            {
                // Stored before the null check, as for XAxis.
                this._yAxis = value;

                // Clears the stored id too, so ShouldSerializeYAxisId returns false once the axis
                // is removed.
                if (value == null)
                {
                    this.Implementation.YAxis = null;
                    this._yAxisId = Guid.Empty;
                    return;
                }

                this.Implementation.YAxis = this._yAxis.Implementation;
            }
        }
        /// <summary>
        /// Serializer for the YAxis property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeYAxis()
        {
            return (this.YAxis != null);
        }

        /// <summary>
        /// Resets the YAxis to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetYAxis()
        {
            this.YAxis = null;
        }
        #endregion //YAxis

        #region XAxisId

        // need a hidden map property to support serialization

        /// <summary>
        /// Gets or sets the Unique <see cref="Infragistics.Controls.Charts.Axis"/> identifier of
        /// the x-axis which this series uses.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Guid XAxisId
        {
            get
            {
                // While an axis is assigned, its Id wins over the stored one, so a leftover
                // _xAxisId is never seen through this getter.
                if (this.XAxis != null)
                {
                    return this.XAxis.Id;
                }
                return this._xAxisId;
            }
            // Stores an id without resolving it; FixupAxisReferences later turns it into an axis.
            set { this._xAxisId = value; }
        }

        // used to help determine if map property should be serialized
        private Guid _xAxisId = Guid.Empty;

        /// <summary>
        /// Gets or sets whether the series x-axis id has been changed from its default value.
        /// </summary>
        /// <returns>true, if XAxis id has been changed, otherwise, false.</returns>
        protected internal bool ShouldSerializeXAxisId()
        {
            // Uses the getter, so a series with an assigned axis serializes that axis's Id.
            // object.Equals boxes both Guids and compares them by value.
            return !object.Equals(this.XAxisId, Guid.Empty);
        }
        #endregion //XAxisId

        #region YAxisId

        // need a hidden map property to support serialization

        /// <summary>
        /// Gets or sets the Unique <see cref="Infragistics.Controls.Charts.Axis"/> identifier of
        /// the y-axis which this series uses.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Guid YAxisId
        {
            get
            {
                if (this.YAxis != null)
                {
                    return this.YAxis.Id;
                }
                return this._yAxisId;
            }
            set { this._yAxisId = value; }
        }

        // used to help determine if map property should be serialized
        private Guid _yAxisId = Guid.Empty;

        /// <summary>
        /// Gets or sets whether the series y-axis id has been changed from its default value.
        /// </summary>
        /// <returns>true, if YAxis id has been changed, otherwise, false.</returns>
        protected internal bool ShouldSerializeYAxisId()
        {
            // Same rule as ShouldSerializeXAxisId, applied to the y-axis.
            return !object.Equals(this.YAxisId, Guid.Empty);
        }
        #endregion //YAxisId

        /// <summary>
        /// Turns each non-empty id back into an axis from the collection. The x-axis is handled
        /// first, and the local is reused for the y-axis.
        /// </summary>
        internal override void FixupAxisReferences(AxesCollection axes)
        {
            Axis axis = null;

            if (this.ShouldSerializeXAxisId())
            {
                axis = Series.AxisFromId(axes, this.XAxisId, this.XAxis);
                // A resolved axis of another type becomes null under the cast, and the XAxis
                // setter then clears the stored id.
                this.XAxis = axis as NumericXAxis;
            }

            if (this.ShouldSerializeYAxisId())
            {
                axis = Series.AxisFromId(axes, this.YAxisId, this.YAxis);
                // A result that is not a CategoryYAxis becomes null here, which clears the stored
                // y-axis id.
                this.YAxis = axis as CategoryYAxis;
            }
        }

        /// <summary>
        /// propName is matched against nameof, so it must be exactly "XAxis" or "YAxis"; any other
        /// name does nothing. result must be non-null when setId is true, because its Id is read.
        /// </summary>
        internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
        {
            if (propName == nameof(this.XAxis))
            {
                this.XAxis = result as NumericXAxis;
                if (setId)
                {
                    // Set after the axis on purpose. If the cast above gave null, the setter
                    // cleared the id, and this line restores it from result.
                    this.XAxisId = result.Id;
                }
            }
            else if (propName == nameof(this.YAxis))
            {
                this.YAxis = result as CategoryYAxis;
                if (setId)
                {
                    // Same ordering as for the x-axis: the id written here survives a failed
                    // CategoryYAxis cast.
                    this.YAxisId = result.Id;
                }
            }
        }

        /// <summary>
        /// Kept private and called from Reset; going through the Reset methods also clears both
        /// stored ids.
        /// </summary>
        private void ResetInternal()
        {
            this.ResetXAxis();
            this.ResetYAxis();
        }
    }
}
