using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the vertical category axis that is used by various chart types.
	/// </summary>
	public class CategoryYAxis : CategoryAxisBase
	{
		private Infragistics.Controls.Charts.CategoryYAxis _CategoryYAxisImplementation;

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
			return this.Implementation.GetUnscaledValue(scaledValue, (Infragistics.Controls.Charts.ScalerParams)p);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets whether the axis is vertical.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsVertical
		{
			get
			{
				// Read-only and hidden from the designer, so it is never serialized.
				return this.Implementation.IsVertical;
			}
		}

		#region Interval
		/// <summary>
		/// Gets or sets the frequency of displayed labels.
		/// </summary>
		[DefaultValue(double.NaN)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("CategoryYAxis_Interval_Property")]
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
			// NaN is the default; IsNaN is needed because NaN never equals itself.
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
				return this.Implementation.ActualInterval;
			}
		}
		#endregion

		#region MinorInterval
		/// <summary>
		/// Gets or sets the frequency of displayed minor lines.
		/// </summary>
		[DefaultValue(double.NaN)]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("CategoryYAxis_MinorInterval_Property")]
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
			// Same NaN default rule as Interval, matching ResetMinorInterval.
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
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
			// Hides CategoryAxisBase.Reset without calling it, so Gap, Overlap, clustering and
			// data binding are not reset.
			this.ResetInterval();
			this.ResetMinorInterval();
		}

		/// <summary>
		/// Gets the bounding box of the category at the given point.
		/// </summary>
		public new Rectangle GetCategoryBoundingBox(Point point, bool useInterpolation, double singularWidth)
		{
			// Hides the base GetCategoryBoundingBox. A call through a CategoryAxisBase reference
			// runs the base version, which uses the base Implementation reference.
			return (Rectangle)this.Implementation.GetCategoryBoundingBox((Infragistics.Portable.Point)point, useInterpolation, singularWidth);
		}

		/// <summary>
		/// Scrolls the given item into view.
		/// </summary>
		public void ScrollIntoView(object item)
		{
			// Forwards the item unchanged to the implementation.
			this.Implementation.ScrollIntoView(item);
		}

		#endregion

		#region Internal
		internal new Infragistics.Controls.Charts.CategoryYAxis Implementation
		{
			get
			{
				return this._CategoryYAxisImplementation;
			}
		}
		#endregion

		/// <summary>
		/// Creates a new instance of the <see cref="CategoryYAxis"/>.
		/// </summary>
		public CategoryYAxis() : this(new Infragistics.Controls.Charts.CategoryYAxis())
		{
		}

		internal CategoryYAxis(Infragistics.Controls.Charts.CategoryYAxis CategoryYAxisImpl) : base(CategoryYAxisImpl)
		{
			// Set after the base constructor, so during base construction this Implementation
			// property returns null.
			this._CategoryYAxisImplementation = CategoryYAxisImpl;
		}
	}
}
