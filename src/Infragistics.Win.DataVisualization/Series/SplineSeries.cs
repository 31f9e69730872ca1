using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
#pragma warning disable 1587
#region Doc Comment
/// <summary>
/// Encapsulates the behavior and style information for creating a spline type chart.
/// </summary>
/// <remarks>
/// <para class="body">By default, <b>SplineSeries</b> renders data along the horizontal axis
/// in order of appearance, and along the vertical axis by a CLR <b>double</b> related to an appropriate scale.
/// Each position along that horizontal axis is considered a separate category, and multiple data points may fall
/// into a category.
/// However, SplineSeries also supports creating two-way range charts, but flipping which axis expects
/// CLR <b>double</b> and which expects members from its categories, in order to create vertical
/// alignment bars, ranges of stock volumes and data ranges.  This drawing style is supported by properties
/// specific to the SplineSeries.
/// </para>
/// </remarks>
/// <seealso cref="Infragistics.Win.DataVisualization.UltraDataChart" />
#endregion // Doc Comment
	#pragma warning restore 1587
[Browsable(true)]
public class SplineSeries : SplineSeriesBase
{
	#region Constructor
	/// <summary>
	///  Constructor.
	/// </summary>
	public SplineSeries() : this(new Infragistics.Controls.Charts.SplineSeries())
	{

	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="SplineSeriesImpl"></param>
	internal SplineSeries(Infragistics.Controls.Charts.SplineSeries SplineSeriesImpl) : base(SplineSeriesImpl)
	{
		// The implementation is handed to the base and also kept here, so Implementation can
		// return the specific SplineSeries type without a cast.
		_SplineSeriesImplementation = SplineSeriesImpl;

	}
	#endregion //Constructor

	#region Implementation

	/// <summary>
	/// This field is assigned only in the constructor, so it always refers to the object given to
	/// the base.
	/// </summary>
	private Infragistics.Controls.Charts.SplineSeries _SplineSeriesImplementation;

	/// <summary>
	/// This exposes the typed implementation to other code in the assembly. It is not declared with
	/// new, unlike the indicator wrappers.
	/// </summary>
	internal Infragistics.Controls.Charts.SplineSeries Implementation
	{
		get
		{
			return _SplineSeriesImplementation;
		}
	}
	#endregion // Implementation

	#region Public Methods
	/// <summary>
	/// Resets the property settings of the SplineSeries object.
	/// </summary>
	public void Reset()
	{
	}
	#endregion // Reset
}
}
