using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design;


namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Specifies properties that expose a RadialBase object.
	/// </summary>
	/// <seealso cref="RadialBase"/>
	public class RadialBase : Infragistics.Win.DataVisualization.MarkerSeries 
	{
		#region Members

		System.Guid _angleAxisId = System.Guid.Empty;

		System.Guid _valueAxisId = System.Guid.Empty;

		#endregion

		CategoryAngleAxis _angleAxis;
		NumericRadiusAxis _valueAxis;

		private Infragistics.Controls.Charts.RadialBase _RadialBaseImplementation;

		internal Infragistics.Controls.Charts.RadialBase Implementation
		{
			get
			{
				return this._RadialBaseImplementation;
			}
		}


		internal RadialBase(Infragistics.Controls.Charts.RadialBase RadialBaseImpl)
            : base(RadialBaseImpl)
		{
			this._RadialBaseImplementation = RadialBaseImpl;

		}


		#region Public methods

		/// <summary>
		/// Calls all the Reset methods on all properties of this series. 
		/// Note: Use this method to restore defaults when setting properties in the designer.
		/// </summary>
		public void Reset()
		{
			ResetClipSeriesToBounds();
			this.ResetInternal();
		}

		/// <summary>
		/// Gets the item that is closest to the given world position.
		/// </summary>
		public object GetItem(Point world)
		{
			return this._RadialBaseImplementation.GetItem((Infragistics.Portable.Point)world);
		}

		/// <summary>
		/// Gets the angle that corresponds to the given world position.
		/// </summary>
		public double GetAngleFromWorld(Point world)
		{
			return this._RadialBaseImplementation.GetAngleFromWorld((Infragistics.Portable.Point)world);
		}

		/// <summary>
		/// Gets the exact, possibly fractional, item index for the given world position.
		/// </summary>
		public double GetExactItemIndex(Point world)
		{
			return this._RadialBaseImplementation.GetExactItemIndex((Infragistics.Portable.Point)world);
		}

		/// <summary>
		/// Gets the index of the item for the given world position.
		/// </summary>
		public int GetItemIndex(Point world)
		{
			return this._RadialBaseImplementation.GetItemIndex((Infragistics.Portable.Point)world);
		}

		/// <summary>
		/// Scrolls the series to display the given item.
		/// </summary>
		public bool ScrollIntoView(object item)
		{
			return this._RadialBaseImplementation.ScrollIntoView(item);
		}

		#endregion // Public methods


		#region Public Properties

		/// <summary>
		///  Returns whether the series is radial or not.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsRadial
		{
			get
			{
				return this._RadialBaseImplementation.IsRadial;
			}
		}

		#region ClipSeriesToBounds

		/// <summary>
		/// Whether series clip their rendering to the series bounds
		/// </summary>
		[LocalizedDescription("RadialBase_ClipSeriesToBounds_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool ClipSeriesToBounds
		{
			get
			{
				return this._RadialBaseImplementation.ClipSeriesToBounds;
			}
			set
			{
				this._RadialBaseImplementation.ClipSeriesToBounds = value;
			}
		}

        /// <summary>
        /// Indicates whether the ClipSeriesToBounds should be serialized. For internal use only.
        /// </summary>
        protected bool ShouldSerializeClipSeriesToBounds()
		{
			return this.ClipSeriesToBounds;
		}

		/// <summary>
        /// Resets the ClipSeriesToBounds property to its default value.
		/// </summary>
		/// <seealso cref="ClipSeriesToBounds"/>

        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetClipSeriesToBounds()
		{
			this.ClipSeriesToBounds = false;
		}
		#endregion 

		#region AngleAxis

		[LocalizedCategory("LC_Behavior")]
	
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[LocalizedDescription("RadialBase_AngleAxis_Property")]
		public CategoryAngleAxis AngleAxis
		{
			get
			{
				return this._angleAxis;
			}
			set
			{
				this._angleAxis = value;
				

				if (this._angleAxis == null)
				{
					this.Implementation.AngleAxis = null;
					this._angleAxisId = System.Guid.Empty;
					return;
				}
				this.Implementation.AngleAxis = this._angleAxis.Implementation;
			}
		}

        /// <summary>
        /// Indicates whether the AngleAxis should be serialized. For internal use only.
        /// </summary>
		protected bool ShouldSerializeAngleAxis()
		{
			return AngleAxis != null;
		}

        /// <summary>
        /// Resets the AngleAxis property to its default value.
        /// </summary>
		/// <seealso cref="AngleAxis"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAngleAxis()
		{
			this.AngleAxis = null;
		}

		#endregion

		#region ValueAxis

		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.UltraWinDataChart.Design.AxisConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("RadialBase_ValueAxis_Property")]
		public NumericRadiusAxis ValueAxis
		{
			get
			{
				return this._valueAxis;
			}
			set
			{
				this._valueAxis = value;
				

				if (this._valueAxis == null)
				{
					this.Implementation.ValueAxis = null;
					this._valueAxisId = System.Guid.Empty;
					return;
				}
				this.Implementation.ValueAxis = this._valueAxis.Implementation;
			}
		}

        /// <summary>
        /// Indicates whether the ValueAxis should be serialized. For internal use only.
        /// </summary>
		protected bool ShouldSerializeValueAxis()
		{
			return ValueAxis != null;
		}

        /// <summary>
        /// Resets the ValueAxis property to its default value.
        /// </summary>
		/// <seealso cref="ValueAxis"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetValueAxis()
		{
			this.ValueAxis = null;
		}

		#endregion

		#region Axis operations

		#region AngleAxisId

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public System.Guid AngleAxisId
		{
			get
			{
				if (AngleAxis != null)
				{
					return AngleAxis.Id;
				}

				return this._angleAxisId;
			}
			set
			{
				this._angleAxisId = value;
			}
		}

        /// <summary>
        /// Indicates whether the AngleAxisId should be serialized. For internal use only.
        /// </summary>
		protected internal bool ShouldSerializeAngleAxisId()
		{
			return !System.Guid.Equals(AngleAxisId, System.Guid.Empty);
		}

		#endregion

		#region ValueAxisId

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public System.Guid ValueAxisId
		{
			get
			{
				if (ValueAxis != null)
				{
					return ValueAxis.Id;
				}

				return this._valueAxisId;
			}
			set
			{
				this._valueAxisId = value;
			}
		}

        /// <summary>
        /// Indicates whether the ValueAxisId should be serialized. For internal use only.
        /// </summary>
		protected internal bool ShouldSerializeValueAxisId()
		{
			return !System.Guid.Equals(ValueAxisId, System.Guid.Empty);
		}

		#endregion

		internal override void FixupAxisReferences(AxesCollection axes)
		{
			Axis axis = null;

			if (ShouldSerializeAngleAxisId())
			{
				axis = Series.AxisFromId(axes, AngleAxisId, AngleAxis);
				AngleAxis = axis as CategoryAngleAxis;
			}
			if (ShouldSerializeValueAxisId())
			{
				axis = Series.AxisFromId(axes, ValueAxisId, ValueAxis);
				ValueAxis = axis as NumericRadiusAxis;
			}
		}

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "AngleAxis")
			{
				this.AngleAxis = result as CategoryAngleAxis;
				if (setId)
				{
					this.AngleAxisId = result.Id;
				}
			}
			else if (propName == "ValueAxis")
			{
				this.ValueAxis = result as NumericRadiusAxis;
				if (setId)
				{
					this.ValueAxisId = result.Id;
				}
			}
		}

		private void ResetInternal()
		{
			ResetAngleAxis();
			ResetValueAxis();
		}

		#endregion

		#endregion // Public properties
	}
}
