using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the angular category axis that is used by polar and radial chart types.
	/// </summary>
	public class CategoryAngleAxis : CategoryAxisBase
	{
		/// <summary>
		/// Holds the same object that is passed to the base constructor, typed as the angle-axis
		/// implementation so its own members can be reached without casts.
		/// </summary>
		private Infragistics.Controls.Charts.CategoryAngleAxis _CategoryAngleAxisImplementation;

		#region GetScaledValue

		/// <summary>
		/// Returns a scaled value that corresponds to the unscaled value supplied.
		/// </summary>
		public double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			// The cast converts the wrapper ScalerParams into the chart implementation's
			// ScalerParams before forwarding.
			return this.Implementation.GetScaledValue(unscaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets whether the axis is angular.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsAngular
		{
			get
			{
				return this.Implementation.IsAngular;
			}
		}

		#region StartAngleOffset
		/// <summary>
		/// Gets or sets the offset of the starting angle.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("CategoryAngleAxis_StartAngleOffset_Property")]
		public double StartAngleOffset
		{
			get
			{
				return this.Implementation.StartAngleOffset;
			}
			set
			{
				this.Implementation.StartAngleOffset = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the StartAngleOffset property has been changed from its default value.
		/// </summary>
		protected bool ShouldSerializeStartAngleOffset()
		{
			// The default of 0 must match the value written by ResetStartAngleOffset, or the
			// designer will serialize a reset value or drop a changed one.
			return this.StartAngleOffset != 0d;
		}

		/// <summary>
		/// Sets the StartAngleOffset property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetStartAngleOffset()
		{
			this.StartAngleOffset = 0d;
		}
		#endregion

		#region Interval
		/// <summary>
		/// Gets or sets the frequency of displayed labels.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("CategoryAngleAxis_Interval_Property")]
		[DefaultValue(double.NaN)]
		public double Interval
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
			// NaN means "not set". IsNaN is required here because NaN never compares equal to
			// itself, so a test like Interval != double.NaN would always be true.
			return !double.IsNaN(this.Interval);
		}

		/// <summary>
		/// Sets the Interval property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetInterval()
		{
			this.Interval = double.NaN;
		}

		/// <summary>
		/// Gets the effective interval.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double ActualInterval
		{
			get
			{
				// This is the value the implementation actually uses, for example when Interval is
				// left at NaN. It is read-only and hidden from the designer, so it is never
				// serialized.
				return this.Implementation.ActualInterval;
			}
		}
		#endregion

		#region MinorInterval
		/// <summary>
		/// Gets or sets the frequency of displayed minor lines.
		/// </summary>
		[LocalizedDescription("CategoryAngleAxis_MinorInterval_Property")]
		[LocalizedCategory("LC_Behavior")]
		[DefaultValue(double.NaN)]
		public double MinorInterval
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
			return !double.IsNaN(this.MinorInterval);
		}

		/// <summary>
		/// Sets the MinorInterval property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetMinorInterval()
		{
			this.MinorInterval = double.NaN;
		}

		/// <summary>
		/// Gets the effective minor interval.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double ActualMinorInterval
		{
			get
			{
				return this.Implementation.ActualMinorInterval;
			}
		}
		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Reset property values to their default values.
		/// </summary>
		public new void Reset()
		{
			// This hides CategoryAxisBase.Reset instead of overriding it. It does not call the
			// base version, so Gap, Overlap, UseClusteringMode and the data binding are left
			// unchanged. A call made through a CategoryAxisBase reference runs only the base
			// Reset.
			this.ResetStartAngleOffset();
			this.ResetInterval();
			this.ResetMinorInterval();
		}

		/// <summary>
		/// Returns the scaled angle that corresponds to the unscaled angle supplied.
		/// </summary>
		public double GetScaledAngle(double unscaledAngle)
		{
			return this.Implementation.GetScaledAngle(unscaledAngle);
		}

		/// <summary>
		/// Returns the unscaled angle that corresponds to the scaled angle supplied.
		/// </summary>
		public double GetUnscaledAngle(double scaledAngle)
		{
			return this.Implementation.GetUnscaledAngle(scaledAngle);
		}

		#endregion

		#region Internal
		/// <summary>
		/// Hides the base Implementation property; both return the same underlying object.
		/// </summary>
		internal new Infragistics.Controls.Charts.CategoryAngleAxis Implementation
		{
			get
			{
				return this._CategoryAngleAxisImplementation;
			}
		}
		#endregion

		/// <summary>
		/// Creates a new instance of the <see cref="CategoryAngleAxis"/>.
		/// </summary>
		public CategoryAngleAxis() : this(new Infragistics.Controls.Charts.CategoryAngleAxis())
		{
		}

		internal CategoryAngleAxis(Infragistics.Controls.Charts.CategoryAngleAxis CategoryAngleAxisImpl) : base(CategoryAngleAxisImpl)
		{
			// This runs after the base constructor, so while that constructor executes this
			// Implementation property still returns null.
			this._CategoryAngleAxisImplementation = CategoryAngleAxisImpl;
		}
	}
}
