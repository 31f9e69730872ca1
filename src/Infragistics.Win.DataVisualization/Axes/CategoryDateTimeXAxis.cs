using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the horizontal category axis whose items are ordered by date and time.
	/// </summary>
	public class CategoryDateTimeXAxis : CategoryAxisBase
	{
		private Infragistics.Controls.Charts.CategoryDateTimeXAxis _CategoryDateTimeXAxisImplementation;

		#region GetScaledValue

		/// <summary>
		/// Returns a scaled value that corresponds to the unscaled value supplied.
		/// </summary>
		public double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			return this.Implementation.GetScaledValue(unscaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
		}

		#endregion

		#region GetUnscaledValue

		/// <summary>
		/// Returns an unscaled value that corresponds to the scaled value supplied.
		/// </summary>
		public new double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			// The new modifier hides CategoryAxisBase.GetUnscaledValue. A call made through a base
			// reference runs the base method, which uses the base Implementation reference.
			return this.Implementation.GetUnscaledValue(scaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets whether the axis sorts its items.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsSorting
		{
			get
			{
				return this.Implementation.IsSorting;
			}
		}

		/// <summary>
		/// Gets whether the axis is a date time axis.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsDateTime
		{
			get
			{
				return this.Implementation.IsDateTime;
			}
		}

		#region DisplayType
		/// <summary>
		/// Gets or sets how the axis displays its items.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("CategoryDateTimeXAxis_DisplayType_Property")]
		public TimeAxisDisplayType DisplayType
		{
			get
			{
				// A plain enum cast: the wrapper and implementation TimeAxisDisplayType enums must
				// keep the same underlying values for each member.
				return (TimeAxisDisplayType)this.Implementation.DisplayType;
			}
			set
			{
				this.Implementation.DisplayType = (Infragistics.Controls.Charts.TimeAxisDisplayType)value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the DisplayType property has been changed from its default value.
		/// </summary>
		protected bool ShouldSerializeDisplayType()
		{
			// Continuous is the default; ResetDisplayType must use the same value.
			return this.DisplayType != TimeAxisDisplayType.Continuous;
		}

		/// <summary>
		/// Sets the DisplayType property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDisplayType()
		{
			this.DisplayType = TimeAxisDisplayType.Continuous;
		}
		#endregion

		#region MinimumValue
		/// <summary>
		/// Gets or sets the minimum value of the axis.
		/// </summary>
		[LocalizedDescription("CategoryDateTimeXAxis_MinimumValue_Property")]
		[LocalizedCategory("LC_Behavior")]
		public DateTime MinimumValue
		{
			get
			{
				return this.Implementation.MinimumValue;
			}
			set
			{
				this.Implementation.MinimumValue = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the MinimumValue property has been changed from its default value.
		/// </summary>
		protected bool ShouldSerializeMinimumValue()
		{
			// DateTime.MinValue is the default. The effective bound is exposed by
			// ActualMinimumValue.
			return this.MinimumValue != DateTime.MinValue;
		}

		/// <summary>
		/// Sets the MinimumValue property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinimumValue()
		{
			this.MinimumValue = DateTime.MinValue;
		}
		#endregion

		#region MaximumValue
		/// <summary>
		/// Gets or sets the maximum value of the axis.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("CategoryDateTimeXAxis_MaximumValue_Property")]
		public DateTime MaximumValue
		{
			get
			{
				return this.Implementation.MaximumValue;
			}
			set
			{
				this.Implementation.MaximumValue = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the MaximumValue property has been changed from its default value.
		/// </summary>
		protected bool ShouldSerializeMaximumValue()
		{
			// DateTime.MaxValue is the default. The effective bound is exposed by
			// ActualMaximumValue.
			return this.MaximumValue != DateTime.MaxValue;
		}

		/// <summary>
		/// Sets the MaximumValue property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMaximumValue()
		{
			this.MaximumValue = DateTime.MaxValue;
		}
		#endregion

		#region Interval
		/// <summary>
		/// Gets or sets the interval between displayed labels.
		/// </summary>
		[LocalizedDescription("CategoryDateTimeXAxis_Interval_Property")]
		[LocalizedCategory("LC_Behavior")]
		public TimeSpan Interval
		{
			get
			{
				return this.Implementation.Interval;
			}
			set
			{
				this.Implementation.Interval = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the Interval property has been changed from its default value.
		/// </summary>
		protected bool ShouldSerializeInterval()
		{
			// TimeSpan.Zero is the default. The interval actually used is exposed by
			// ActualInterval and is not serialized.
			return this.Interval != TimeSpan.Zero;
		}

		/// <summary>
		/// Sets the Interval property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetInterval()
		{
			this.Interval = TimeSpan.Zero;
		}

		/// <summary>
		/// Gets the effective interval.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public TimeSpan ActualInterval
		{
			get
			{
				return this.Implementation.ActualInterval;
			}
		}
		#endregion

		#region MinorInterval
		/// <summary>
		/// Gets or sets the interval between minor lines.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("CategoryDateTimeXAxis_MinorInterval_Property")]
		public TimeSpan MinorInterval
		{
			get
			{
				return this.Implementation.MinorInterval;
			}
			set
			{
				this.Implementation.MinorInterval = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the MinorInterval property has been changed from its default value.
		/// </summary>
		protected bool ShouldSerializeMinorInterval()
		{
			// TimeSpan.Zero is the default, matching ResetMinorInterval.
			return this.MinorInterval != TimeSpan.Zero;
		}

		/// <summary>
		/// Sets the MinorInterval property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinorInterval()
		{
			this.MinorInterval = TimeSpan.Zero;
		}

		/// <summary>
		/// Gets the effective minor interval.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TimeSpan ActualMinorInterval
		{
			get
			{
				return this.Implementation.ActualMinorInterval;
			}
		}
		#endregion

		/// <summary>
		/// Gets the effective minimum value of the axis.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime ActualMinimumValue
		{
			get
			{
				return this.Implementation.ActualMinimumValue;
			}
		}

		/// <summary>
		/// Gets the effective maximum value of the axis.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime ActualMaximumValue
		{
			get
			{
				return this.Implementation.ActualMaximumValue;
			}
		}

		#region DateTimeMemberPath
		/// <summary>
		/// Gets or sets the path of the data member that holds the date and time values.
		/// </summary>
		[LocalizedDescription("CategoryDateTimeXAxis_DateTimeMemberPath_Property")]
		[DefaultValue((string)null)]
		[LocalizedCategory("LC_Behavior")]
		public string DateTimeMemberPath
		{
			get
			{
				return this.Implementation.DateTimeMemberPath;
			}
			set
			{
				this.Implementation.DateTimeMemberPath = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the DateTimeMemberPath property has been changed from its default value.
		/// </summary>
		protected bool ShouldSerializeDateTimeMemberPath()
		{
			// Both null and empty count as the default, but reset writes null; an empty string is
			// therefore not serialized either.
			return !string.IsNullOrEmpty(this.DateTimeMemberPath);
		}

		/// <summary>
		/// Sets the DateTimeMemberPath property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetDateTimeMemberPath()
		{
			this.DateTimeMemberPath = null;
		}
		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Reset property values to their default values.
		/// </summary>
		public new void Reset()
		{
			// Hides CategoryAxisBase.Reset and does not call it, so Gap, Overlap,
			// UseClusteringMode and the data binding keep their values.
			this.ResetDisplayType();
			this.ResetMinimumValue();
			this.ResetMaximumValue();
			this.ResetInterval();
			this.ResetMinorInterval();
			this.ResetDateTimeMemberPath();
		}

		/// <summary>
		/// Notifies the axis that its data has changed.
		/// </summary>
		public void NotifyDataChanged()
		{
			// Lets callers tell the implementation that data has changed; the axis does not detect
			// such changes itself from this wrapper.
			this.Implementation.NotifyDataChanged();
		}

		#endregion

		#region Internal
		internal new Infragistics.Controls.Charts.CategoryDateTimeXAxis Implementation
		{
			get
			{
				return this._CategoryDateTimeXAxisImplementation;
			}
		}
		#endregion

		/// <summary>
		/// Creates a new instance of the <see cref="CategoryDateTimeXAxis"/>.
		/// </summary>
		public CategoryDateTimeXAxis() : this(new Infragistics.Controls.Charts.CategoryDateTimeXAxis())
		{
		}

		internal CategoryDateTimeXAxis(Infragistics.Controls.Charts.CategoryDateTimeXAxis CategoryDateTimeXAxisImpl) : base(CategoryDateTimeXAxisImpl)
		{
			// Assigned after the base constructor has run; until then this Implementation property
			// returns null.
			this._CategoryDateTimeXAxisImplementation = CategoryDateTimeXAxisImpl;
		}
	}
}
