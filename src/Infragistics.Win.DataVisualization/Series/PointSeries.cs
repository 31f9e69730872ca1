/*
 * Wraps a charting-library PointSeries, one it creates itself or one it is given. It exposes that
 * object typed through Implementation, while the base classes hold the same instance. It reports
 * Automatic as its default marker type.
 */
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class PointSeries : HorizontalAnchoredCategorySeries
	{
        #region Constructors

        public PointSeries()
			: this(new Infragistics.Controls.Charts.PointSeries())
        {
        }

		internal PointSeries(Infragistics.Controls.Charts.PointSeries PointSeriesImpl)
			: base(PointSeriesImpl)
		{
			// Held in a field of the derived type so that Implementation can return it without a
			// cast.
			_PointSeriesImplementation = PointSeriesImpl;


		}
		#endregion
		#region Public Methods
		public void Reset()
		{
		
		}

		#endregion

		internal override MarkerType DefaultMarkerType
        {
            get
            {
				return Infragistics.Win.DataVisualization.MarkerType.Automatic;
			}
        }


		/// <summary>
		/// Hides the base Implementation and returns the same object, typed as PointSeries.
		/// </summary>
		internal Infragistics.Controls.Charts.PointSeries Implementation
		{
			get
			{
				return this._PointSeriesImplementation;
			}
		}

		#region Members
		private Infragistics.Controls.Charts.PointSeries _PointSeriesImplementation;
		#endregion // Members

	}
}
