using System.ComponentModel;
using System.Security.Permissions;
using Infragistics;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a bubble series.
	/// </summary>
	public class BubbleSeries : ScatterBase
	{
		#region Members
		/// <summary>
		/// The member path properties read and write this object directly and keep no copy of their
		/// own.
		/// </summary>
		private Infragistics.Controls.Charts.BubbleSeries _BubbleSeriesImplementation;
		/// <summary>
		/// The wrapper scales are kept here because the wrapped series is handed only their inner
		/// Implementation objects. The getters return these fields rather than reading back from
		/// the wrapped series.
		/// </summary>
		private SizeScale _radiusScale;
		private BrushScale _fillScale;
		internal Infragistics.Controls.Charts.BubbleSeries Implementation
		{
			get
			{
				return this._BubbleSeriesImplementation;
			}
		}

		#endregion //Members

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="BubbleSeries"/> class.
		/// </summary>
		public BubbleSeries() : this (new Infragistics.Controls.Charts.BubbleSeries())
		{
		}

		/// <summary>
		/// The same object goes to the base class and to this field, so both wrap one series.
		/// </summary>
		internal BubbleSeries(Infragistics.Controls.Charts.BubbleSeries BubbleSeriesImpl) : base(BubbleSeriesImpl)
		{
			this._BubbleSeriesImplementation = BubbleSeriesImpl;
			// This runs after the field is assigned because it reads Implementation, which returns
			// that field. Reversing the two lines would dereference null.
			this.OnCreateBubbleSeries();
		}
		#endregion //Constructor

		#region Properties

			#region Reset

		/// <summary>
	/// Resets the value of all properties of this object to their defaults.
	/// </summary> 
	public void Reset()
	{
		this.ResetRadiusMemberPath();
		this.ResetLabelMemberPath();
		this.ResetFillMemberPath();
		// The scales are reset separately here, after the three member paths.
		this.ResetInternal();
	}
		#endregion //Reset

			#region RadiusMemberPath
		/// <summary>
		/// Gets/sets the member path containing the index of the column in the ItemsSource that contains the radius information in the series.
		/// </summary>
	[DefaultValue(default(string))]
	[LocalizedDescription("BubbleSeries_RadiusMemberPath_Property")]
	[LocalizedCategory("LC_Behavior")]
	public string RadiusMemberPath
	{
		get
		{
			return this._BubbleSeriesImplementation.RadiusMemberPath;
		}
		set
		{
			this._BubbleSeriesImplementation.RadiusMemberPath = value;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeRadiusMemberPath()
	{
		// Both null and empty count as the default, so an empty path is never serialized even
		// though DefaultValue is null.
		return !string.IsNullOrEmpty(this.RadiusMemberPath);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetRadiusMemberPath()
	{
		// Null is the default, and ShouldSerializeRadiusMemberPath then returns false.
		this.RadiusMemberPath = null;
	}
			#endregion //RadiusMemberPath

			#region LabelMemberPath
		/// <summary>
		/// Gets/sets the index of the column in the ItemsSource that contains the label information in the series.
		/// </summary>
	[DefaultValue(default(string))]
	[LocalizedDescription("BubbleSeries_LabelMemberPath_Property")]
	[LocalizedCategory("LC_Behavior")]
	public string LabelMemberPath
	{
		get
		{
			return this._BubbleSeriesImplementation.LabelMemberPath;
		}
		set
		{
			this._BubbleSeriesImplementation.LabelMemberPath = value;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeLabelMemberPath()
	{
		return !string.IsNullOrEmpty(this.LabelMemberPath);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetLabelMemberPath()
	{
		// Null is the default, and ShouldSerializeLabelMemberPath then returns false.
		this.LabelMemberPath = null;
	}
			#endregion //LabelMemberPath

			#region FillMemberPath
		/// <summary>
		/// Gets/sets the member path containing the index of the column in the ItemsSource that contains the fill value range information in the series.
		/// </summary>
	[DefaultValue(default(string))]
	[LocalizedDescription("BubbleSeries_FillMemberPath_Property")]
	[LocalizedCategory("LC_Behavior")]
	public string FillMemberPath
	{
		get
		{
			return this._BubbleSeriesImplementation.FillMemberPath;
		}
		set
		{
			this._BubbleSeriesImplementation.FillMemberPath = value;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeFillMemberPath()
	{
		return !string.IsNullOrEmpty(this.FillMemberPath);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetFillMemberPath()
	{
		// Null is the default, and ShouldSerializeFillMemberPath then returns false.
		this.FillMemberPath = null;
	}
			#endregion //FillMemberPath

			#region RadiusScale
		/// <summary>
		/// Gets/sets the SizeScale object used to scale the size of the bubble.
		/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[LocalizedDescription("BubbleSeries_RadiusScale_Property")]
	[LocalizedCategory("LC_Behavior")]
	public SizeScale RadiusScale
	{
		get
		{
			return this._radiusScale;
		}
		set
		{
			this._radiusScale = value;
			// Null clears the wrapped series' scale as well. The early return stops the call to
			// Implementation on a null scale.
			if (this._radiusScale == null)
			{
				this.Implementation.RadiusScale = null;
				return;
			}
			
			this.Implementation.RadiusScale = this._radiusScale.Implementation;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeRadiusScale()
	{
		// Any assigned scale counts as differing from the default, since the default is null.
		return (this.RadiusScale != null);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetRadiusScale()
	{
		this.RadiusScale = null;
	}
			#endregion //RadiusScale

			#region FillScale
		/// <summary>
		/// Gets/sets the BrushScale object used to scale the fill of the bubble.
		/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[LocalizedDescription("BubbleSeries_FillScale_Property")]
	[LocalizedCategory("LC_Behavior")]
	public BrushScale FillScale
	{
		get
		{
			return this._fillScale;
		}
		set
		{
			this._fillScale = value;
			// Null clears the wrapped series' fill scale too. The early return avoids reading
			// Implementation from a null scale.
			if (this._fillScale == null)
			{
				this.Implementation.FillScale = null;
				return;
			}
			
			this.Implementation.FillScale = this._fillScale.Implementation;
		}
	}

	/// <summary>
	/// Indicates whether the property value differs from the default value.
	/// </summary> 
	/// <returns>True, if the property value differs from the default value, otherwise false.</returns> 
	protected bool ShouldSerializeFillScale()
	{
		return (this.FillScale != null);
	}

	/// <summary>
	/// Resets the property to the default value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public void ResetFillScale()
	{
		this.FillScale = null;
	}
			#endregion //FillScale


		#endregion //Properties

		#region Methods
			
			#region OnCreateBubbleSeries
	private void OnCreateBubbleSeries()
	{
		// This gives the wrapped series a back-reference to this wrapper.
		this.Implementation.ExternalObject = this;
	}
		#endregion //OnCreateBubbleSeries
			
			#region ResetInternal
	private void ResetInternal()
	{
		this.ResetRadiusScale();
		this.ResetFillScale();
	}
		#endregion //ResetInternal

		#endregion //Methods
	}
}
