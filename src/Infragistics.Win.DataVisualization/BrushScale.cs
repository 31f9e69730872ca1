using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A scale that gives brushes from a list of brushes, such as the fills of a bubble series.
    /// </summary>
    public class BrushScale
    {
        private readonly Infragistics.Controls.Charts.BrushScale _BrushScaleImplementation;
        private BrushCollection _brushes;

        /// <summary>
        /// Initializes a new instance of the BrushScale class around its implementation.
        /// </summary>
        internal BrushScale(Infragistics.Controls.Charts.BrushScale BrushScaleImpl)
        {
            this._BrushScaleImplementation = BrushScaleImpl;
            BrushScaleImpl.ExternalObject = this;
        }

        /// <summary>
        /// Gets the implementation.
        /// </summary>
        internal Infragistics.Controls.Charts.BrushScale Implementation
        {
            get { return this._BrushScaleImplementation; }
        }

        /// <summary>
        /// Gets the brushes of the scale, from its start to its end.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("BrushScale_Brushes_Property")]
        public BrushCollection Brushes
        {
            get
            {
                if (this._brushes == null)
                {
                    if (this._BrushScaleImplementation.Brushes == null)
                    {
                        this._BrushScaleImplementation.Brushes = new Infragistics.BrushCollection();
                    }

                    this._brushes = new BrushCollection(this._BrushScaleImplementation.Brushes);
                }

                return this._brushes;
            }
        }
    }
}
