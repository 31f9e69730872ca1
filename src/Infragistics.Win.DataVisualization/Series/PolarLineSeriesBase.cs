namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A base class for the polar series that connect their points with lines or curves.
    /// </summary>
    public class PolarLineSeriesBase : PolarBase
    {
        private Infragistics.Controls.Charts.PolarLineSeriesBase _PolarLineSeriesBaseImplementation;

        internal PolarLineSeriesBase(Infragistics.Controls.Charts.PolarLineSeriesBase PolarLineSeriesBaseImpl)
            : base(PolarLineSeriesBaseImpl)
        {
            this._PolarLineSeriesBaseImplementation = PolarLineSeriesBaseImpl;
        }

        internal Infragistics.Controls.Charts.PolarLineSeriesBase Implementation
        {
            get { return this._PolarLineSeriesBaseImplementation; }
        }
    }
}
