using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// An Axis base class used by UltraDataChart that determines the Scale, Range, Brushes, Thickness, TickMarks, StrokeDashArray and GridLines for the axis.
	/// </summary>
	/// <remarks>
	/// <para class="body">This is the base class for all axis. The Axis class can't be instantiated directly since it is an abstract class. 
	/// It serves the purpose of encapsulating all the properities needed to setup any axis.
	/// Axis will also determine the range of values for the data bound to the UltraDataChart. </para>
	/// </remarks>
	/// <seealso cref="Infragistics.Win.DataVisualization.CategoryXAxis"/>
	/// <seealso cref="Infragistics.Win.DataVisualization.NumericXAxis"/>
	/// <seealso cref="Infragistics.Win.DataVisualization.NumericYAxis"/>
	/// <seealso cref="Infragistics.Win.DataVisualization.CategoryYAxis"/>
	/// <seealso cref="Infragistics.Win.DataVisualization.RadialAxis"/>
	/// <seealso cref="Infragistics.Win.DataVisualization.AngleAxis"/>
	/// <seealso cref="Infragistics.Win.DataVisualization.CategoryAxisBase"/>
	/// <seealso cref="Infragistics.Win.DataVisualization.NumericAxisBase"/>
	public abstract class Axis
	{
		private Axis _crossingAxis;
		private AxisFormatLabelHandler _formatLabel;
		private PropertyChangedEventHandler _axisPropertyChanged;
		private PropertyUpdatedEventHandler _axisPropertyUpdated;
		private AxisRangeChangedEventHandler _axisRangeChanged;
		private RenderRequestedEventHandler _axisRenderRequested;

		private Infragistics.Controls.Charts.Axis _AxisImplementation;

		private Brush _Stroke;
		private Brush _Strip;
		private Brush _MajorStroke;
		private Brush _MinorStroke;
		private Brush _TickStroke;

		private Guid id = System.Guid.Empty;

		internal Axis(Infragistics.Controls.Charts.Axis AxisImpl)
		{
			_AxisImplementation = AxisImpl;

			this.OnCreateAxis();
		}

		/// <summary>
		/// Resets the properties of the Axis to their default values.
		/// </summary>
		public void Reset()
		{
			this.ResetTitle();

			this.ResetStroke();
			this.ResetStrokeThickness();
			this.ResetStrip();
			this.ResetMajorStroke();
			this.ResetMajorStrokeThickness();
			this.ResetMinorStroke();
			this.ResetMinorStrokeThickness();
			this.ResetTickStroke();
			this.ResetTickStrokeThickness();
			this.ResetTickLength();

			this.ResetIsDisabled();
			this.ResetIsInverted();
			this.ResetExpectFunctions();

			this.ResetInternal();
		}

		/// <summary>
		/// Gets whether the axis is category based data
		/// </summary>
		/// <remarks>
		/// This property is not supported at design-time because it is a read-only property.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsCategory
		{
			get
			{
				return this._AxisImplementation.IsCategory;
			}
		}


		/// <summary>
		/// Gets whether the axis is numeric based data.
		/// </summary>
		/// <remarks>
		/// This property is not supported at design-time because it is a read-only property.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsNumeric
		{
			get
			{
				return this._AxisImplementation.IsNumeric;
			}
		}


		/// <summary>
		/// Gets whether the axis is of AngleAxis type.
		/// </summary>
		/// <remarks>
		/// This property is not supported at design-time because it is a read-only property.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsAngular
		{
			get
			{
				return this._AxisImplementation.IsAngular;
			}
		}


		/// <summary>
		/// Gets whether the axis is of RadialAxis type.
		/// </summary>
		/// <remarks>
		/// This property is not supported at design-time because it is a read-only property.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsRadial
		{
			get
			{
				return this._AxisImplementation.IsRadial;
			}
		}


		/// <summary>
		/// Gets whether the axis is vertical.
		/// </summary>
		/// <remarks>
		/// This property is not supported at design-time because it is a read-only property.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsVertical
		{
			get
			{
				return this._AxisImplementation.IsVertical;
			}
		}


		/// <summary>
		/// If the axis is of AxisTypeDateTime, then this method will ensure that the values provided are in sorted order.
		/// </summary>
		/// <remarks>
		/// This property is not supported at design-time because it is a read-only property.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsSorting
		{
			get
			{
				return this._AxisImplementation.IsSorting;
			}
		}


		/// <summary>
		/// Gets whether the axis is of AxisTypeDateTime.
		/// </summary>
		/// <remarks>
		/// This property is not supported at design-time because it is a read-only property.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsDateTime
		{
			get
			{
				return this._AxisImplementation.IsDateTime;
			}
		}


		/// <summary>
		/// Gets or sets the title of the axis.
		/// </summary>
		[LocalizedDescription("Axis_Title_Property")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(null)]
		public string Title
		{
			get
			{
				return this._AxisImplementation.Title;
			}
			set
			{
				this._AxisImplementation.Title = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="Title"/> property.
		/// </summary>
		protected bool ShouldSerializeTitle()
		{
			return !string.IsNullOrEmpty(this.Title);
		}

		/// <summary>
		/// Resets the <see cref="Title"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitle()
		{
			this.Title = null;
		}


		/// <summary>
		/// Gets or sets a brush that describes the border style of the axis.
		/// </summary>
		[LocalizedDescription("Axis_Stroke_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush Stroke
		{
			set
			{
				if (value != _Stroke)
				{
					this._Stroke = value;
					this.Implementation.Stroke = (_Stroke == null) ? null : Brush.ToBrush(_Stroke);
				}
			}

			get
			{
				return _Stroke;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="Stroke"/> property.
		/// </summary>
		protected bool ShouldSerializeStroke()
		{
			return !(this.Stroke == null);
		}

		/// <summary>
		/// Resets the <see cref="Stroke"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStroke()
		{
			this.Stroke = null;
		}


		/// <summary>
		/// Gets the actual brush that describes the border color of the axis.
		/// </summary>
		[Browsable(false)]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualStroke
		{
			get
			{
				return Brush.FromBrush(this._AxisImplementation.ActualStroke);
			}
		}


		/// <summary>
		/// Gets or sets the thickness of the border in units.
		/// </summary>
		[LocalizedDescription("Axis_StrokeThickness_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double StrokeThickness
		{
			get
			{
				return this._AxisImplementation.StrokeThickness;
			}
			set
			{
				this._AxisImplementation.StrokeThickness = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="StrokeThickness"/> property.
		/// </summary>
		protected bool ShouldSerializeStrokeThickness()
		{
			return !(this.StrokeThickness == 1d);
		}

		/// <summary>
		/// Resets the <see cref="StrokeThickness"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStrokeThickness()
		{
			this.StrokeThickness = 1d;
		}


		/// <summary>
		/// Gets or sets the content to use to draw the strip for each alternate pair of major intervals.
		/// </summary>
		[LocalizedDescription("Axis_Strip_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush Strip
		{
			set
			{
				if (value != _Strip)
				{
					this._Strip = value;
					this.Implementation.Strip = (_Strip == null) ? null : Brush.ToBrush(_Strip);
				}
			}

			get
			{
				return _Strip;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="Strip"/> property.
		/// </summary>
		protected bool ShouldSerializeStrip()
		{
			return !(this.Strip == null);
		}

		/// <summary>
		/// Resets the <see cref="Strip"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStrip()
		{
			this.Strip = null;
		}


		/// <summary>
		/// Gets or sets a brush that describes the border style of each grid line at the interval defined by MajorUnit.
		/// </summary>
		[LocalizedDescription("Axis_MajorStroke_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush MajorStroke
		{
			set
			{
				if (value != _MajorStroke)
				{
					this._MajorStroke = value;
					this.Implementation.MajorStroke = (_MajorStroke == null) ? null : Brush.ToBrush(_MajorStroke);
				}
			}

			get
			{
				return _MajorStroke;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="MajorStroke"/> property.
		/// </summary>
		protected bool ShouldSerializeMajorStroke()
		{
			return !(this.MajorStroke == null);
		}

		/// <summary>
		/// Resets the <see cref="MajorStroke"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMajorStroke()
		{
			this.MajorStroke = null;
		}


		/// <summary>
		/// Gets or sets a brush that describes the border style of each grid line at the interval defined by MinorUnit.
		/// </summary>
		[LocalizedDescription("Axis_MinorStroke_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush MinorStroke
		{
			set
			{
				if (value != _MinorStroke)
				{
					this._MinorStroke = value;
					this.Implementation.MinorStroke = (_MinorStroke == null) ? null : Brush.ToBrush(_MinorStroke);
				}
			}

			get
			{
				return _MinorStroke;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="MinorStroke"/> property.
		/// </summary>
		protected bool ShouldSerializeMinorStroke()
		{
			return !(this.MinorStroke == null);
		}

		/// <summary>
		/// Resets the <see cref="MinorStroke"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinorStroke()
		{
			this.MinorStroke = null;
		}


		/// <summary>
		/// Gets or sets a brush that describes the border style of each line that marks a step on the axis.
		/// </summary>
		[LocalizedDescription("Axis_TickStroke_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush TickStroke
		{
			set
			{
				if (value != _TickStroke)
				{
					this._TickStroke = value;
					this.Implementation.TickStroke = (_TickStroke == null) ? null : Brush.ToBrush(_TickStroke);
				}
			}

			get
			{
				return _TickStroke;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TickStroke"/> property.
		/// </summary>
		protected bool ShouldSerializeTickStroke()
		{
			return !(this.TickStroke == null);
		}

		/// <summary>
		/// Resets the <see cref="TickStroke"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTickStroke()
		{
			this.TickStroke = null;
		}


		/// <summary>
		/// Gets or sets the thickness of the border in units of each grid line at the interval defined by MajorUnit.
		/// </summary>
		[LocalizedDescription("Axis_MajorStrokeThickness_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double MajorStrokeThickness
		{
			get
			{
				return this._AxisImplementation.MajorStrokeThickness;
			}
			set
			{
				this._AxisImplementation.MajorStrokeThickness = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="MajorStrokeThickness"/> property.
		/// </summary>
		protected bool ShouldSerializeMajorStrokeThickness()
		{
			return !(this.MajorStrokeThickness == 1d);
		}

		/// <summary>
		/// Resets the <see cref="MajorStrokeThickness"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMajorStrokeThickness()
		{
			this.MajorStrokeThickness = 1d;
		}


		/// <summary>
		/// Gets or sets the thickness of the border in units of each grid line at the interval defined by MinorUnit.
		/// </summary>
		[LocalizedDescription("Axis_MinorStrokeThickness_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double MinorStrokeThickness
		{
			get
			{
				return this._AxisImplementation.MinorStrokeThickness;
			}
			set
			{
				this._AxisImplementation.MinorStrokeThickness = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="MinorStrokeThickness"/> property.
		/// </summary>
		protected bool ShouldSerializeMinorStrokeThickness()
		{
			return !(this.MinorStrokeThickness == 1d);
		}

		/// <summary>
		/// Resets the <see cref="MinorStrokeThickness"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinorStrokeThickness()
		{
			this.MinorStrokeThickness = 1d;
		}


		/// <summary>
		/// Gets or sets the thickness of the border in units of each line that marks a step on the axis.
		/// </summary>
		[LocalizedDescription("Axis_TickStrokeThickness_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double TickStrokeThickness
		{
			get
			{
				return this._AxisImplementation.TickStrokeThickness;
			}
			set
			{
				this._AxisImplementation.TickStrokeThickness = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TickStrokeThickness"/> property.
		/// </summary>
		protected bool ShouldSerializeTickStrokeThickness()
		{
			return !(this.TickStrokeThickness == 1d);
		}

		/// <summary>
		/// Resets the <see cref="TickStrokeThickness"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTickStrokeThickness()
		{
			this.TickStrokeThickness = 1d;
		}


		/// <summary>
		/// Gets or sets the length in units of the tick marks.
		/// </summary>
		[LocalizedDescription("Axis_TickLength_Property")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(double.NaN)]
		public double TickLength
		{
			get
			{
				return this._AxisImplementation.TickLength;
			}
			set
			{
				this._AxisImplementation.TickLength = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TickLength"/> property.
		/// </summary>
		protected bool ShouldSerializeTickLength()
		{
			return !(double.IsNaN(this.TickLength));
		}

		/// <summary>
		/// Resets the <see cref="TickLength"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTickLength()
		{
			this.TickLength = double.NaN;
		}


		/// <summary>
		/// Gets or sets whether the axis-level element is disabled.
		/// </summary>
		[LocalizedDescription("Axis_IsDisabled_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool IsDisabled
		{
			get
			{
				return this._AxisImplementation.IsDisabled;
			}
			set
			{
				this._AxisImplementation.IsDisabled = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="IsDisabled"/> property.
		/// </summary>
		protected bool ShouldSerializeIsDisabled()
		{
			return (this.IsDisabled);
		}

		/// <summary>
		/// Resets the <see cref="IsDisabled"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetIsDisabled()
		{
			this.IsDisabled = false;
		}


		/// <summary>
		/// Gets or sets whether to invert the axis to specify more flexible configuration.
		/// </summary>
		[LocalizedDescription("Axis_IsInverted_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool IsInverted
		{
			get
			{
				return this._AxisImplementation.IsInverted;
			}
			set
			{
				this._AxisImplementation.IsInverted = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="IsInverted"/> property.
		/// </summary>
		protected bool ShouldSerializeIsInverted()
		{
			return (this.IsInverted);
		}

		/// <summary>
		/// Resets the <see cref="IsInverted"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced),]
		public void ResetIsInverted()
		{
			this.IsInverted = false;
		}


		/// <summary>
		/// Gets or sets whether the chart should wait to receive built-in functions data before rendering the first time.
		/// </summary>
		[LocalizedDescription("Axis_ExpectFunctions_Property")]
		[LocalizedCategory("LC_Behavior")]
		public bool ExpectFunctions
		{
			get
			{
				return this._AxisImplementation.ExpectFunctions;
			}
			set
			{
				this._AxisImplementation.ExpectFunctions = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="ExpectFunctions"/> property.
		/// </summary>
		protected bool ShouldSerializeExpectFunctions()
		{
			return (this.ExpectFunctions);
		}

		/// <summary>
		/// Resets the <see cref="ExpectFunctions"/> property to its default value.
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced),]
		public void ResetExpectFunctions()
		{
			this.ExpectFunctions = false;
		}


		/// <summary>
		/// Tells the axis to update its range values and send notifications if the resulting values are different.
		/// </summary>
		/// <param name="immediate">Should range updates and notifications occur immediately or asynchronously?</param>
		/// <returns>true if the range was changed; otherwise false.</returns>
		/// <remarks>
		/// This method will update the axis' Minimum/Maximum range properties and will potentially
		/// raise the RangeChanged event if the range values are different than before.
		/// </remarks>
		public bool UpdateRange(bool immediate)
		{
			return this._AxisImplementation.UpdateRange(immediate);
		}

		/// <summary>
		/// Returns a scaled series value as position relative to the given window and viewport.
		/// </summary>
		/// <param name="unscaledValue">The unscaled series value.</param>
		/// <param name="windowRect">The window rectangle.</param>
		/// <param name="viewportRect">The viewport rectangle.</param>
		/// <returns>The scaled value.</returns>
		/// <remarks>
		/// <para class="body">
		/// This method will return the screen position for the specified unscaled value number relative to a window and viewport rectangle.
		/// </para>
		/// </remarks>
		public double GetScaledValue(double unscaledValue, Rectangle windowRect, Rectangle viewportRect)
		{
			return this._AxisImplementation.GetScaledValue(unscaledValue, (Infragistics.Portable.Rect)windowRect, (Infragistics.Portable.Rect)viewportRect);
		}

		/// <summary>
		/// Returns an unscaled series value as position relative to the given window and viewport.
		/// </summary>
		/// <param name="scaledValue">The scaled value.</param>
		/// <param name="windowRect">The window rectangle.</param>
		/// <param name="viewportRect">The viewport rectangle.</param>
		/// <returns>The unscaled value.</returns>
		/// <remarks>
		/// <para class="body">
		/// This method will return the actual number corresponding to provided screen x/y position relative to a window and viewport rectangle.
		/// </para>
		/// </remarks>
		public double GetUnscaledValue(double scaledValue, Rectangle windowRect, Rectangle viewportRect)
		{
			return this._AxisImplementation.GetUnscaledValue(scaledValue, (Infragistics.Portable.Rect)windowRect, (Infragistics.Portable.Rect)viewportRect);
		}

		/// <summary>
		/// Returns a scaled series value as position relative to the given window and viewport.
		/// </summary>
		/// <param name="unscaledValue">The unscaled series value.</param>
		/// <returns>The unscaled value.</returns>
		/// <remarks>
		/// <para class="body">
		/// This method will return the screen position for the unscaled value relative to the axis window/viewport dimensions supplied. 
		/// This method's image area is taken from AxisVisualData.WindowRect.
		/// </para>
		/// </remarks>
		public double ScaleValue(double unscaledValue)
		{
			return this._AxisImplementation.ScaleValue(unscaledValue);
		}

		/// <summary>
		/// Returns the axis's visual data in its current state.
		/// </summary>
		/// <returns>The axis's visual data in its current state.</returns>
		/// <remarks>
		/// <para class="body">
		/// Expert implementers can use this method to obtain a snapshot of the axis's rendering
		/// state, which is useful for anomalies such as in-chart image placement. The contained
		/// metadata contains useful information for mapping values to real-world visual data positions
		/// as it pertains to the axis in question. The exported visual data is the product of
		/// ExportVisualData() and the exported visual data of the series viewer in which the axis resides.
		/// </para>
		/// </remarks>
		public Infragistics.Portable.Charts.VisualData.AxisVisualData ExportVisualData()
		{
			return this._AxisImplementation.ExportVisualData();
		}

		/// <summary>
		/// Tells this axis to render its visual state.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Expert implementers can use this method to force rerendering of the axis, which is useful if axis properties
		/// are changed outside of normal property setting. This method will not typically need to be called by
		/// non-expert implementers.
		/// </para>
		/// </remarks>
		public void RenderAxis()
		{
			this._AxisImplementation.RenderAxis();
		}

		/// <summary>
		/// Tells the axis to update its range values and send notifications if the resulting values are different.
		/// </summary>
		/// <returns>true if the range was changed; otherwise false.</returns>
		/// <remarks>
		/// This method will update the axis' Minimum/Maximum range properties and will potentially
		/// raise the RangeChanged event if the range values are different than before.
		/// </remarks>
		public bool UpdateRange()
		{
			return this._AxisImplementation.UpdateRange();
		}

		/// <summary>
		/// Gets/ sets the name of the object.
		/// </summary>
		[LocalizedDescription("Axis_Name_Property")]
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
		///  Indicates whether the owning instance should persist the value of the <see cref="Name"/> property.
		/// </summary> 
		protected bool ShouldSerializeName()
		{
			return !string.IsNullOrEmpty(this.Name);
		}
		/// <summary> 
		/// Resets the <see cref="Name"/> property to its default value 
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetName()
		{
			this.Name = null;
		}

		/// <summary>
		/// Gets a reference to the associated instance of SeriesViewer—the main class for charts such as UltraDataChart
		/// </summary>
		[LocalizedDescription("Axis_SeriesViewer_Property")]
		[LocalizedCategory("LC_Behavior")]
		public SeriesViewer SeriesViewer
		{
			get
			{
				if (this.Implementation.SeriesViewer == null)
					return null;

				return (SeriesViewer)this.Implementation.SeriesViewer.ExternalObject;
			}
		}

		/// <summary>
		/// Gets the actual brush used for the grid lines at the major interval.
		/// </summary>
		[LocalizedDescription("Axis_ActualMajorStroke_Property")]
		[LocalizedCategory("LC_Behavior")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualMajorStroke
		{
			get
			{
				return Brush.FromBrush(this.Implementation.ActualMajorStroke);
			}
		}

		/// <summary>
		/// Gets the actual brush used for the grid lines at the minor interval.
		/// </summary>
		[LocalizedDescription("Axis_ActualMinorStroke_Property")]
		[LocalizedCategory("LC_Behavior")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Brush ActualMinorStroke
		{
			get
			{
				return Brush.FromBrush(this.Implementation.ActualMinorStroke);
			}
		}

		/// <summary>
		/// Gets or sets the axis crossing axis, or the axis which this axis intersects at the crossing value.
		/// </summary>
		[LocalizedDescription("Axis_CrossingAxis_Property")]
		[LocalizedCategory("LC_Behavior")]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[TypeConverter(typeof(UltraWinDataChart.Design.AxisConverter))]
		public Axis CrossingAxis
		{
			get
			{
				return _crossingAxis;
			}
			set
			{
				this._crossingAxis = value;
				if (_crossingAxis == null)
					this.Implementation.CrossingAxis = null;
				else
					this.Implementation.CrossingAxis = _crossingAxis.Implementation;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="CrossingAxis"/> property.
		/// </summary>
		protected bool ShouldSerializeCrossingAxis()
		{
			return !(this.CrossingAxis == null);
		}
		/// <summary>
		/// Resets the <see cref="CrossingAxis"/> property to its default value
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetCrossingAxis()
		{
			this.CrossingAxis = null;
		}


		/// <summary>
		/// Gets or sets the value at which the axis should intersect with the axis set as its CrossingAxis.
		/// </summary>
		[LocalizedDescription("Axis_CrossingValue_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.ObjectConverter))]
		public object CrossingValue
		{
			get
			{
				return _AxisImplementation.CrossingValue;
			}
			set
			{
				this._AxisImplementation.CrossingValue = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="CrossingValue"/> property.
		/// </summary>
		protected bool ShouldSerializeCrossingValue()
		{
			return !(this.CrossingValue == null);
		}
		/// <summary>
		/// Resets the <see cref="CrossingValue"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetCrossingValue()
		{
			this.CrossingValue = null;
		}


		/// <summary>
		/// Gets or sets the label for this axis when there is no other label content
		/// </summary>
		/// <remarks>
		/// <para class="body">If a label is not provided by any other means, then an
		/// axis will use this value for its label.</para>
		/// </remarks>
		[LocalizedDescription("Axis_Label_Property")]
		[LocalizedCategory("LC_Behavior")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.ObjectConverter))]
		public object Label
		{
			get
			{
				return _AxisImplementation.Label;
			}
			set
			{
				this._AxisImplementation.Label = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="Label"/> property.
		/// </summary>
		protected bool ShouldSerializeLabel()
		{
			return !(this.Label == null);
		}
		/// <summary>
		/// Resets the <see cref="Label"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabel()
		{
			this.Label = null;
		}


		/// <summary>
		/// Gets or sets the pattern of dots and dashes to draw the axis tick marks.
		/// </summary>
		[LocalizedDescription("Axis_TickStrokeDashArray_Property")]
		[LocalizedCategory("LC_Collection")]
		public Infragistics.Portable.Graphics.Media.DoubleCollection TickStrokeDashArray
		{
			get
			{
				return this.Implementation.TickStrokeDashArray;
			}
			set
			{
				this.Implementation.TickStrokeDashArray = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TickStrokeDashArray"/> property.
		/// </summary>
		protected bool ShouldSerializeTickStrokeDashArray()
		{
			return this.TickStrokeDashArray != null && this.TickStrokeDashArray.Count > 0;
		}

		/// <summary>
		/// Resets the <see cref="TickStrokeDashArray"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTickStrokeDashArray()
		{
			if (this.TickStrokeDashArray != null)
				this.TickStrokeDashArray.Clear();
		}


		/// <summary>
		/// Gets or sets the position of the axis title relative to the axis MajorTickmarks.
		/// </summary>
		[LocalizedDescription("Axis_TitlePosition_Property")]
		[LocalizedCategory("LC_Behavior")]
		public AxisTitlePosition TitlePosition
		{
			get
			{
				this.EnsureTitleSettings();
				return (AxisTitlePosition)this.Implementation.TitleSettings.Position;
			}
			set
			{
				this.EnsureTitleSettings();
				this.Implementation.TitleSettings.Position = (Infragistics.Controls.Charts.AxisTitlePosition)value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TitlePosition"/> property.
		/// </summary>
		protected bool ShouldSerializeTitlePosition()
		{
			return !(this.TitlePosition == AxisTitlePosition.Auto);
		}
		/// <summary>
		/// Resets the <see cref="TitlePosition"/> property to its default value
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitlePosition()
		{
			this.TitlePosition = AxisTitlePosition.Auto;
		}


		/// <summary>
		/// Gets or sets the title margin.
		/// </summary>
		[LocalizedDescription("Axis_TitleMargin_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Padding TitleMargin
		{
			get
			{
				return this.GetMargin(MarginType.Title);
			}
			set
			{
				this.SetMargin(MarginType.Title, value);
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TitleMargin"/> property.
		/// </summary>
		protected bool ShouldSerializeTitleMargin()
		{
			return this.TitleMargin != Padding.Empty;
		}

		/// <summary>
		/// Resets the <see cref="TitleMargin"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleMargin()
		{
			this.TitleMargin = Padding.Empty;
		}


		/// <summary>
		/// Gets or sets the angle for the axis title.
		/// </summary>
		[LocalizedDescription("Axis_TitleAngle_Property")]
		[LocalizedCategory("LC_Appearance")]
		public double TitleAngle
		{
			get
			{
				this.EnsureTitleSettings();
				return this.Implementation.TitleSettings.Angle;
			}
			set
			{
				this.EnsureTitleSettings();
				this.Implementation.TitleSettings.Angle = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TitleAngle"/> property.
		/// </summary>
		protected bool ShouldSerializeTitleAngle()
		{
			return !(this.TitleAngle == (this.IsVertical ? -90d : 0d));
		}

		/// <summary>
		/// Resets the <see cref="TitleAngle"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleAngle()
		{
			this.TitleAngle = (this.IsVertical ? -90d : 0d);
		}


		/// <summary>
		/// Gets or sets the font size for the axis title.
		/// </summary>
		[LocalizedDescription("Axis_TitleFontSize_Property")]
		[LocalizedCategory("LC_Appearance")]
		public double TitleFontSize
		{
			get
			{
				this.EnsureTitleSettings();
				return Infragistics.APIConverters.GetFontSize(this.Implementation.TitleSettings.TextStyle);
			}
			set
			{
				this.EnsureTitleSettings();
				this.Implementation.TitleSettings.TextStyle = Infragistics.APIConverters.SetFontSize(this.Implementation.TitleSettings.TextStyle, value);
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TitleFontSize"/> property.
		/// </summary>
		protected bool ShouldSerializeTitleFontSize()
		{
			return !(this.TitleFontSize == 12d);
		}

		/// <summary>
		/// Resets the <see cref="TitleFontSize"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleFontSize()
		{
			this.TitleFontSize = 12d;
		}


		/// <summary>
		/// Gets or sets the font family for the axis title.
		/// </summary>
		[LocalizedDescription("Axis_TitleFontFamily_Property")]
		[LocalizedCategory("LC_Appearance")]
		public string TitleFontFamily
		{
			get
			{
				this.EnsureTitleSettings();
				return Infragistics.APIConverters.GetFontFamily(this.Implementation.TitleSettings.TextStyle);
			}
			set
			{
				this.EnsureTitleSettings();
				this.Implementation.TitleSettings.TextStyle = Infragistics.APIConverters.SetFontFamily(this.Implementation.TitleSettings.TextStyle, value);
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TitleFontFamily"/> property.
		/// </summary>
		protected bool ShouldSerializeTitleFontFamily()
		{
			return this.TitleFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the <see cref="TitleFontFamily"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleFontFamily()
		{
			this.TitleFontFamily = "Verdana";
		}


		/// <summary>
		/// Gets or sets the color for the axis title.
		/// </summary>
		[LocalizedDescription("Axis_TitleTextColor_Property")]
		[LocalizedCategory("LC_Appearance")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush TitleTextColor
		{
			get
			{
				this.EnsureTitleSettings();
				return Brush.FromBrush(this.Implementation.TitleSettings.TextColor);
			}
			set
			{
				this.EnsureTitleSettings();
				this.Implementation.TitleSettings.TextColor = Brush.ToBrush(value);
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TitleTextColor"/> property.
		/// </summary>
		protected bool ShouldSerializeTitleTextColor()
		{
			return !(this.TitleTextColor == null);
		}

		/// <summary>
		/// Resets the <see cref="TitleTextColor"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextColor()
		{
			this.TitleTextColor = null;
		}


		/// <summary>
		/// Gets or sets the horizontal alignment for the axis title.
		/// </summary>
		[LocalizedDescription("Axis_TitleHorizontalAlignment_Property")]
		[LocalizedCategory("LC_Appearance")]
		public Infragistics.Portable.Components.UI.HorizontalAlignment TitleHorizontalAlignment
		{
			get
			{
				this.EnsureTitleSettings();
				return this.Implementation.TitleSettings.HorizontalAlignment;
			}
			set
			{
				this.EnsureTitleSettings();
				this.Implementation.TitleSettings.HorizontalAlignment = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TitleHorizontalAlignment"/> property.
		/// </summary>
		protected bool ShouldSerializeTitleHorizontalAlignment()
		{
			return !(this.TitleHorizontalAlignment == Infragistics.Portable.Components.UI.HorizontalAlignment.Left);
		}

		/// <summary>
		/// Resets the <see cref="TitleHorizontalAlignment"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleHorizontalAlignment()
		{
			this.TitleHorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Left;
		}


		/// <summary>
		/// Gets or sets the vertical alignment for the axis title.
		/// </summary>
		[LocalizedDescription("Axis_TitleVerticalAlignment_Property")]
		[LocalizedCategory("LC_Appearance")]
		public Infragistics.Portable.Components.UI.VerticalAlignment TitleVerticalAlignment
		{
			get
			{
				this.EnsureTitleSettings();
				return this.Implementation.TitleSettings.VerticalAlignment;
			}
			set
			{
				this.EnsureTitleSettings();
				this.Implementation.TitleSettings.VerticalAlignment = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TitleVerticalAlignment"/> property.
		/// </summary>
		protected bool ShouldSerializeTitleVerticalAlignment()
		{
			return !(this.TitleVerticalAlignment == Infragistics.Portable.Components.UI.VerticalAlignment.Center);
		}

		/// <summary>
		/// Resets the <see cref="TitleVerticalAlignment"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleVerticalAlignment()
		{
			this.TitleVerticalAlignment = Infragistics.Portable.Components.UI.VerticalAlignment.Center;
		}


		/// <summary>
		/// Gets or sets the text style for the axis title.
		/// </summary>
		[LocalizedDescription("Axis_TitleTextStyle_Property")]
		[LocalizedCategory("LC_Appearance")]
		public System.Drawing.FontStyle TitleTextStyle
		{
			get
			{
				this.EnsureTitleSettings();
				return Infragistics.APIConverters.GetFontStyle(this.Implementation.TitleSettings.TextStyle);
			}
			set
			{
				this.EnsureTitleSettings();
				this.Implementation.TitleSettings.TextStyle = Infragistics.APIConverters.SetFontStyle(this.Implementation.TitleSettings.TextStyle, value);
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="TitleTextStyle"/> property.
		/// </summary>
		protected bool ShouldSerializeTitleTextStyle()
		{
			return !(this.TitleTextStyle == System.Drawing.FontStyle.Regular);
		}

		/// <summary>
		/// Resets the <see cref="TitleTextStyle"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTitleTextStyle()
		{
			this.TitleTextStyle = System.Drawing.FontStyle.Regular;
		}


		/// <summary>
		/// Gets or sets the label margin.
		/// </summary>
		[LocalizedDescription("Axis_LabelMargin_Property")]
		[LocalizedCategory("LC_Behavior")]
		public Padding LabelMargin
		{
			get
			{
				return this.GetMargin(MarginType.Label);
			}
			set
			{
				this.SetMargin(MarginType.Label, value);
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelMargin"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelMargin()
		{
			return this.LabelMargin != Padding.Empty;
		}

		/// <summary>
		/// Resets the <see cref="LabelMargin"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelMargin()
		{
			this.LabelMargin = Padding.Empty;
		}


		/// <summary>
		/// Gets or sets the angle for the axis labels.
		/// </summary>
		[LocalizedDescription("Axis_LabelAngle_Property")]
		[LocalizedCategory("LC_Appearance")]
		public double LabelAngle
		{
			get
			{
				this.EnsureLabelSettings();
				return this.Implementation.LabelSettings.Angle;
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.Angle = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelAngle"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelAngle()
		{
			return !(this.LabelAngle == 0d);
		}

		/// <summary>
		/// Resets the <see cref="LabelAngle"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelAngle()
		{
			this.LabelAngle = 0d;
		}


		/// <summary>
		/// Gets or sets the font size for the axis labels.
		/// </summary>
		[LocalizedDescription("Axis_LabelFontSize_Property")]
		[LocalizedCategory("LC_Appearance")]
		public double LabelFontSize
		{
			get
			{
				this.EnsureLabelSettings();
				return Infragistics.APIConverters.GetFontSize(this.Implementation.LabelSettings.TextStyle);
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.TextStyle = Infragistics.APIConverters.SetFontSize(this.Implementation.LabelSettings.TextStyle, value);
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelFontSize"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelFontSize()
		{
			return !(this.LabelFontSize == 12d);
		}

		/// <summary>
		/// Resets the <see cref="LabelFontSize"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelFontSize()
		{
			this.LabelFontSize = 12d;
		}


		/// <summary>
		/// Gets or sets the font family for the axis labels.
		/// </summary>
		[LocalizedDescription("Axis_LabelFontFamily_Property")]
		[LocalizedCategory("LC_Appearance")]
		public string LabelFontFamily
		{
			get
			{
				this.EnsureLabelSettings();
				return Infragistics.APIConverters.GetFontFamily(this.Implementation.LabelSettings.TextStyle);
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.TextStyle = Infragistics.APIConverters.SetFontFamily(this.Implementation.LabelSettings.TextStyle, value);
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelFontFamily"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelFontFamily()
		{
			return this.LabelFontFamily != "Verdana";
		}

		/// <summary>
		/// Resets the <see cref="LabelFontFamily"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelFontFamily()
		{
			this.LabelFontFamily = "Verdana";
		}


		/// <summary>
		/// Gets or sets whether to show the axis labels.
		/// </summary>
		[LocalizedDescription("Axis_LabelsVisible_Property")]
		[LocalizedCategory("LC_Appearance")]
		public bool LabelsVisible
		{
			get
			{
				this.EnsureLabelSettings();
				return this.Implementation.LabelSettings.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible;
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.Visibility = value ? Infragistics.Portable.Components.UI.Visibility.Visible : Infragistics.Portable.Components.UI.Visibility.Collapsed;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelsVisible"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelsVisible()
		{
			return !(this.LabelsVisible);
		}

		/// <summary>
		/// Resets the <see cref="LabelsVisible"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelsVisible()
		{
			this.LabelsVisible = true;
		}


		/// <summary>
		/// Gets or sets the location of the labels relative to the axis major tickmarks.
		/// </summary>
		[LocalizedDescription("Axis_LabelLocation_Property")]
		[LocalizedCategory("LC_Appearance")]
		public AxisLabelsLocation LabelLocation
		{
			get
			{
				this.EnsureLabelSettings();
				return (AxisLabelsLocation)this.Implementation.LabelSettings.Location;
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.Location = (Infragistics.Controls.Charts.AxisLabelsLocation)value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelLocation"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelLocation()
		{
			return !(this.LabelLocation == AxisLabelsLocation.OutsideBottom);
		}

		/// <summary>
		/// Resets the <see cref="LabelLocation"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelLocation()
		{
			this.LabelLocation = AxisLabelsLocation.OutsideBottom;
		}


		/// <summary>
		/// Gets or sets a custom length perpendicular to the axis that the axis labels occupy.
		/// </summary>    
		[LocalizedDescription("Axis_LabelExtent_Property")]
		[LocalizedCategory("LC_Appearance")]
        [DefaultValue(double.NaN)]
		public double LabelExtent
		{
			get
			{
                this.EnsureLabelSettings();
				return this.Implementation.LabelSettings.Extent;
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.Extent = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelExtent"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelExtent()
		{
			return !(double.IsNaN(this.LabelExtent));
		}

		/// <summary>
		/// Resets the <see cref="LabelExtent"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelExtent()
		{
			this.LabelExtent = double.NaN;
		}


		/// <summary>
		/// Gets or sets whether to show the first label on the axis.
		/// </summary>
		[LocalizedDescription("Axis_ShowFirstLabel_Property")]
		[LocalizedCategory("LC_Behavior")]
        [DefaultValue(true)]
        public bool ShowFirstLabel
		{
			get
			{
				this.EnsureLabelSettings();
				return this.Implementation.LabelSettings.ShowFirstLabel;
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.ShowFirstLabel = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="ShowFirstLabel"/> property.
		/// </summary>
		protected bool ShouldSerializeShowFirstLabel()
		{
			return !(this.ShowFirstLabel);
		}

		/// <summary>
		/// Resets the <see cref="ShowFirstLabel"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShowFirstLabel()
		{
			this.ShowFirstLabel = true;
		}


		/// <summary>
		/// Gets or sets the color for the axis labels.
		/// </summary>
		[LocalizedDescription("Axis_LabelTextColor_Property")]
		[LocalizedCategory("LC_Appearance")]
		[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public Brush LabelTextColor
		{
			get
			{
				this.EnsureLabelSettings();
				return Brush.FromBrush(this.Implementation.LabelSettings.TextColor);
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.TextColor = Brush.ToBrush(value);
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelTextColor"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelTextColor()
		{
			return !(this.LabelTextColor == null);
		}

		/// <summary>
		/// Resets the <see cref="LabelTextColor"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelTextColor()
		{
			this.LabelTextColor = null;
		}


		/// <summary>
		/// Gets or sets the text style for the labels.
		/// </summary>
		[LocalizedDescription("Axis_LabelTextStyle_Property")]
		[LocalizedCategory("LC_Appearance")]
		public System.Drawing.FontStyle LabelTextStyle
		{
			get
			{
				this.EnsureLabelSettings();
				return Infragistics.APIConverters.GetFontStyle(this.Implementation.LabelSettings.TextStyle);
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.TextStyle = Infragistics.APIConverters.SetFontStyle(this.Implementation.LabelSettings.TextStyle, value);
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelTextStyle"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelTextStyle()
		{
			return !(this.LabelTextStyle == System.Drawing.FontStyle.Regular);
		}

		/// <summary>
		/// Resets the <see cref="LabelTextStyle"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelTextStyle()
		{
			this.LabelTextStyle = System.Drawing.FontStyle.Regular;
		}


		/// <summary>
		/// Gets or sets the horizontal alignment for the axis labels.
		/// </summary>
		[LocalizedDescription("Axis_LabelHorizontalAlignment_Property")]
		[LocalizedCategory("LC_Appearance")]
		public Infragistics.Portable.Components.UI.HorizontalAlignment LabelHorizontalAlignment
		{
			get
			{
				this.EnsureLabelSettings();
				return this.Implementation.LabelSettings.HorizontalAlignment;
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.HorizontalAlignment = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelHorizontalAlignment"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelHorizontalAlignment()
		{
			return !(this.LabelHorizontalAlignment == Infragistics.Portable.Components.UI.HorizontalAlignment.Left);
		}

		/// <summary>
		/// Resets the <see cref="LabelHorizontalAlignment"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelHorizontalAlignment()
		{
			this.LabelHorizontalAlignment = Infragistics.Portable.Components.UI.HorizontalAlignment.Left;
		}


		/// <summary>
		/// Gets or sets the vertical alignment for the axis labels.
		/// </summary>
		[LocalizedDescription("Axis_LabelVerticalAlignment_Property")]
		[LocalizedCategory("LC_Appearance")]
		public Infragistics.Portable.Components.UI.VerticalAlignment LabelVerticalAlignment
		{
			get
			{
				this.EnsureLabelSettings();
				return this.Implementation.LabelSettings.VerticalAlignment;
			}
			set
			{
				this.EnsureLabelSettings();
				this.Implementation.LabelSettings.VerticalAlignment = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="LabelVerticalAlignment"/> property.
		/// </summary>
		protected bool ShouldSerializeLabelVerticalAlignment()
		{
			return !(this.LabelVerticalAlignment == Infragistics.Portable.Components.UI.VerticalAlignment.Center);
		}

		/// <summary>
		/// Resets the <see cref="LabelVerticalAlignment"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLabelVerticalAlignment()
		{
			this.LabelVerticalAlignment = Infragistics.Portable.Components.UI.VerticalAlignment.Center;
		}


		/// <summary>
		/// Gets or sets the visibility of this axis.
		/// </summary>
		/// <remarks>
		/// <para class="body">Hides or shows the axis and all of its elements from view.</para>
		/// </remarks>
		[LocalizedDescription("Axis_Visibility_Property")]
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
					throw new InvalidEnumArgumentException("value", (int)value, typeof(Infragistics.Portable.Components.UI.Visibility));

				this.Implementation.Visibility = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="Visibility"/> property.
		/// </summary>
		protected bool ShouldSerializeVisibility()
		{
			return !(this.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible);
		}

		/// <summary>
		/// Resets the <see cref="Visibility"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetVisibility()
		{
			this.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}


		/// <summary>
		/// Gets or sets the opacity of this axis.
		/// </summary>
		/// <remarks>
		/// <para class="body">This property can be sent in values starting from 0 to 1. The lower the value, the more translucent the axis.
		/// A lower value also makes the axis more transparent.
		/// </para>
		/// </remarks>
		[LocalizedDescription("Axis_Opacity_Property")]
		[LocalizedCategory("LC_Behavior")]
		public double Opacity
		{
			get
			{
				return this.Implementation.Opacity;
			}
			set
			{
				if (value < 0d || value > 1d)
				{
					throw new ArgumentException("value must be between 0.0 and 1.0", "value");
				}

				this.Implementation.Opacity = value;
			}
		}

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="Opacity"/> property.
		/// </summary>
		protected bool ShouldSerializeOpacity()
		{
			return !(this.Opacity == 1d);
		}

		/// <summary>
		/// Resets the <see cref="Opacity"/> property to its default value.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetOpacity()
		{
			this.Opacity = 1d;
		}


		/// <summary>
		/// The identifier
		/// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Guid Id
        {
            get
            {
                if (id == System.Guid.Empty)
                {
                    this.id = System.Guid.NewGuid();
                }
                return id;
            }
            set
            {
                this.id = value;
            }
        }

		/// <summary>
		/// Indicates whether the owning instance should persist the value of the <see cref="Id"/> property.
		/// </summary>
		protected bool ShouldSerializeId()
		{
			return true;
		}

		private void OnCreateAxis()
		{
			this.Implementation.ExternalObject = this;
			this.Implementation.PropertyUpdated += Implementation_PropertyUpdated;

		}

		private void FixupAxisReferences(AxesCollection axes)
		{
			if (this.SeriesViewer != null && this.SeriesViewer.IsDesignMode)
			{
				foreach (Series series in this.SeriesViewer.Series)
				{
					series.FixupAxisReferences(axes);
				}
			}
		}
		private void EnsureLabelSettings()
		{
			if (this.Implementation.LabelSettings == null)
				this.Implementation.LabelSettings = new Infragistics.Controls.Charts.AxisLabelSettings();
		}

		private void EnsureTitleSettings()
		{
			if (this.Implementation.TitleSettings == null)
			{
				this.Implementation.TitleSettings = new Infragistics.Controls.Charts.TitleSettings();

				// depending on the position (orientation) of the axis, initialize an appropriate default angle renderer
				if (this.IsVertical)
					this.Implementation.TitleSettings.Angle = -90d;
			}
		}

		internal Infragistics.Controls.Charts.Axis Implementation
		{
			get
			{
				return this._AxisImplementation;
			}
		}

		/// <summary>
		/// Returns a scaled series value as position relative to the axis plot area .
		/// </summary>
		/// <param name="unscaledValue">The unscaled series value.</param>
		/// <param name="p">The scale parameters returned from GetScaleParameters().</param>
        /// <returns>The scaled series value.</returns>
		/// <remarks>
		/// <para class="body">This overload will return the screen position for the specified unscaled value number relative to the axis MinimumOnAxisPixelValue/MaximumOnAxisPixelValue properties.</para>
		/// </remarks>        
		public double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			return this.Implementation.GetScaledValue(unscaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
		}

		/// <summary>
		/// Returns a collection of scaled series values relative to the axis plot area.
		/// </summary>
		/// <param name="unscaledValues">A list of the unscaled series values.</param>
		/// <param name="startIndex">The starting index to get results starting from.</param>
		/// <param name="count">The number of values to retrieve.</param>
		/// <param name="p">The scale parameters returned from GetScaleParameters().</param>
		/// <returns>The collection of scaled values.</returns>
		/// <remarks>
		/// <para class="body">This overload will return the screen position for the specified unscaled value number relative to the axis MinimumOnAxisPixelValue/MaximumOnAxisPixelValue properties.</para>
		/// </remarks> 
		public virtual void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
		{
			this.Implementation.GetScaledValueList(unscaledValues, startIndex, count, (Infragistics.Controls.Charts.ScalerParams)p);
		}

		/// <summary>
		/// Returns an unscaled series value as position relative to the axis plot area.
		/// </summary>
		/// <param name="scaledValue">The scaled value.</param>
		/// <param name="p">The scale parameters returned from GetScaleParameters().</param>
        /// <returns>The unscaled series value.</returns>
		/// <remarks>
		/// <para class="body">This overload will return the actual number corresponding to provided screen x/y position relative to the axis MinimumOnAxisPixelValue/MaximumOnAxisPixelValue properties.</para>
		/// </remarks> 
		public double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			return this.Implementation.GetUnscaledValue(scaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
		}

		/// <summary>
		/// Returns a collection of unscaled series values relative the axis plot area.
		/// </summary>
		/// <param name="scaledValues">An array of the scaled values to convert.</param>
		/// <param name="startIndex">The starting index in the collection to start processing at.</param>
		/// <param name="count">The number of values to retrieve.</param>
		/// <param name="p">The scale parameters returned from GetScaleParameters().</param>
		/// <returns>The collection of unscaled values.</returns>
        /// <remarks>
        /// <para class="body">This overload will return the actual number corresponding to provided screen x/y position relative to the axis MinimumOnAxisPixelValue/MaximumOnAxisPixelValue properties.</para>
        /// </remarks> 
        public virtual void GetUnscaledValueList(IList<double> scaledValues, int startIndex, int count, ScalerParams p)
		{
			this.Implementation.GetUnscaledValueList(scaledValues, startIndex, count, (Infragistics.Controls.Charts.ScalerParams)p);
		}

		private enum MarginType
		{
			Title,
			Label
		}

		private void SetMargin(MarginType marginType, Padding value)
		{
			switch (marginType)
			{
				case MarginType.Label:
					this.EnsureLabelSettings();
					this.Implementation.LabelSettings.LeftMargin = value.Left;
					this.Implementation.LabelSettings.TopMargin = value.Top;
					this.Implementation.LabelSettings.RightMargin = value.Right;
					this.Implementation.LabelSettings.BottomMargin = value.Bottom;
					break;
				case MarginType.Title:
					this.EnsureTitleSettings();
					this.Implementation.TitleSettings.LeftMargin = value.Left;
					this.Implementation.TitleSettings.TopMargin = value.Top;
					this.Implementation.TitleSettings.RightMargin = value.Right;
					this.Implementation.TitleSettings.BottomMargin = value.Bottom;
					break;
			}
		}

		private Padding GetMargin(MarginType marginType)
		{
			Padding result = Padding.Empty;

			switch (marginType)
			{
				case MarginType.Label:
					this.EnsureLabelSettings();
					if (!(double.IsNaN(this.Implementation.LabelSettings.LeftMargin)))
						result.Left = (int)Math.Ceiling(this.Implementation.LabelSettings.LeftMargin);
					if (!(double.IsNaN(this.Implementation.LabelSettings.TopMargin)))
						result.Top = (int)Math.Ceiling(this.Implementation.LabelSettings.TopMargin);
					if (!(double.IsNaN(this.Implementation.LabelSettings.RightMargin)))
						result.Right = (int)Math.Ceiling(this.Implementation.LabelSettings.RightMargin);
					if (!(double.IsNaN(this.Implementation.LabelSettings.BottomMargin)))
						result.Bottom = (int)Math.Ceiling(this.Implementation.LabelSettings.BottomMargin);
					break;
				case MarginType.Title:
					this.EnsureTitleSettings();
					if (!(double.IsNaN(this.Implementation.TitleSettings.LeftMargin)))
						result.Left = (int)Math.Ceiling(this.Implementation.TitleSettings.LeftMargin);
					if (!(double.IsNaN(this.Implementation.TitleSettings.TopMargin)))
						result.Top = (int)Math.Ceiling(this.Implementation.TitleSettings.TopMargin);
					if (!(double.IsNaN(this.Implementation.TitleSettings.RightMargin)))
						result.Right = (int)Math.Ceiling(this.Implementation.TitleSettings.RightMargin);
					if (!(double.IsNaN(this.Implementation.TitleSettings.BottomMargin)))
						result.Bottom = (int)Math.Ceiling(this.Implementation.TitleSettings.BottomMargin);
					break;
				default:
					return Padding.Empty;
			}

			return result;
		}

		private void ResetInternal()
		{
			this.ResetName();
			this.ResetCrossingAxis();
			this.ResetCrossingValue();

			this.ResetTickStrokeDashArray();

			this.ResetTitlePosition();
			this.ResetTitleMargin();
			this.ResetTitleAngle();
			this.ResetTitleFontSize();
			this.ResetTitleFontFamily();
			this.ResetTitleTextColor();
			this.ResetTitleHorizontalAlignment();
			this.ResetTitleVerticalAlignment();
			this.ResetTitleTextStyle();

			this.ResetLabel();
			this.ResetLabelMargin();
			this.ResetLabelAngle();
			this.ResetLabelFontSize();
			this.ResetLabelFontFamily();
			this.ResetLabelsVisible();
			this.ResetLabelLocation();
			this.ResetLabelExtent();
			this.ResetLabelTextColor();
			this.ResetLabelTextStyle();
			this.ResetLabelHorizontalAlignment();
			this.ResetLabelVerticalAlignment();

			this.ResetVisibility();
			this.ResetOpacity();
		}

		internal virtual void OnEndInit()
		{

		}

		/// <summary>
		/// Occurs when the axis is formatting its labels.
		/// </summary>
		[LocalizedDescription("Axis_FormatLabel_Event")]
		public event AxisFormatLabelHandler FormatLabel
		{
			add
			{
				this._formatLabel += value;
				if (this._formatLabel != null)
				{
					this.Implementation.FormatLabel = (val) =>
					{
						var info = new AxisLabelInfo();
						if (val is double)
						{
							info.Value = (double)val;																	
						}
						else if (val is DateTime)
						{
							info.DateValue = (DateTime)val;
							info.HasDate = true;
						}
						else
						{
							info.Item = val;
							info.HasItem = true;
						}

						return _formatLabel.Invoke(info);
					};
				}
			}
			remove
			{
				this._formatLabel -= value;
				if (this._formatLabel == null)
					this.Implementation.FormatLabel = null;
			}
		}

		private void RaiseAxisPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			if (this._axisPropertyChanged != null)
				this._axisPropertyChanged.Invoke(this, args);
		}

		/// <summary>
		/// Called when a property has been changed. All properties notify if they are changed.
		/// Never called during deserialization.
		/// </summary>
		[LocalizedDescription("PropertyChanged_Event")]
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				bool wasEmpty = this._axisPropertyChanged == null;
				this._axisPropertyChanged += value;
				if (wasEmpty && this._axisPropertyChanged != null)
				{
					this.Implementation.PropertyChanged += RaiseAxisPropertyChanged;
				}
			}
			remove
			{
				this._axisPropertyChanged -= value;
				if (this._axisPropertyChanged == null)
				{
					this.Implementation.PropertyChanged -= RaiseAxisPropertyChanged;
				}
			}
		}

		private void RaiseAxisPropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs args)
		{
			var a = new PropertyUpdatedEventArgs(args);
			if (this._axisPropertyUpdated != null)
				this._axisPropertyUpdated.Invoke(this, a);
		}

		/// <summary>
		/// Called when a property change action occurs. PropertyChanged is not raised when 
		/// deserialization is occurring, so it cannot be used to dirty a visualization. 
		/// This event can be used instead to observe changes in a property other than 
		/// owner annotation value changes.
		/// </summary>
		[LocalizedDescription("PropertyUpdated_Event")]
		public event PropertyUpdatedEventHandler PropertyUpdated
		{
			add
			{
				bool wasEmpty = this._axisPropertyUpdated == null;
				this._axisPropertyUpdated += value;
				if (wasEmpty && this._axisPropertyUpdated != null)
				{
					this.Implementation.PropertyUpdated += RaiseAxisPropertyUpdated;
				}
			}
			remove
			{
				this._axisPropertyUpdated -= value;
				if (this._axisPropertyUpdated == null)
				{
					this.Implementation.PropertyUpdated -= RaiseAxisPropertyUpdated;
				}
			}
		}
		private void RaiseAxisRangeChanged(object sender, Infragistics.Controls.Charts.AxisRangeChangedEventArgs args)
		{
			var a = new AxisRangeChangedEventArgs(args);
			if (this._axisRangeChanged != null)
				this._axisRangeChanged.Invoke(this, a);
		}

		/// <summary>
		/// Occurs when Axis Range is changing
		/// </summary>
		[LocalizedDescription("Axis_RangeChanged_Event")]
		public event AxisRangeChangedEventHandler RangeChanged
		{
			add
			{
				bool wasEmpty = this._axisRangeChanged == null;
				this._axisRangeChanged += value;
				if (wasEmpty && this._axisRangeChanged != null)
				{
					this.Implementation.RangeChanged += RaiseAxisRangeChanged;
				}
			}
			remove
			{
				this._axisRangeChanged -= value;
				if (this._axisRangeChanged == null)
				{
					this.Implementation.RangeChanged -= RaiseAxisRangeChanged;
				}
			}
		}
		private void RaiseAxisRenderRequested(object sender, Infragistics.Controls.Charts.RenderRequestedEventArgs args)
		{
			var a = new RenderRequestedEventArgs(args);
			if (this._axisRenderRequested != null)
				this._axisRenderRequested.Invoke(this, a);
		}

		/// <summary>
		/// Occurs when the axis determines it should trigger a re-rendering of its contents.  
		/// Useful for custom axes that wish to signal that a re-render is needed.
		/// </summary>
		[LocalizedDescription("Axis_RenderRequested_Event")]
		public event RenderRequestedEventHandler RenderRequested
		{
			add
			{
				bool wasEmpty = this._axisRenderRequested == null;
				this._axisRenderRequested += value;
				if (wasEmpty && this._axisRenderRequested != null)
				{
					this.Implementation.RenderRequested += RaiseAxisRenderRequested;
				}
			}
			remove
			{
				this._axisRenderRequested -= value;
				if (this._axisRenderRequested == null)
				{
					this.Implementation.RenderRequested -= RaiseAxisRenderRequested;
				}
			}
		}

		void Implementation_PropertyUpdated(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs e)
		{
			if (e.PropertyName == "SeriesViewer")
			{
				UltraDataChart chart = this.SeriesViewer as UltraDataChart;
				if (chart != null)
				{
					if (chart.IsDesignMode)
					{
						this.FixupAxisReferences(chart.Axes);
					}
				}
			}
		}
	}
}
