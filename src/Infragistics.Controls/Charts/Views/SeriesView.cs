using System.Collections.Generic;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The view of a series: keeps the shapes and markers it last drew, for export and hit-testing.
    /// </summary>
    internal class SeriesView
    {
        private readonly List<KeyValuePair<string, Shape>> shapes = new List<KeyValuePair<string, Shape>>();
        private readonly MarkerVisualDataList markers = new MarkerVisualDataList();

        /// <summary>
        /// Creates the view of a series.
        /// </summary>
        public SeriesView(Series model)
        {
            this.Model = model;
        }

        /// <summary>Gets the series.</summary>
        public Series Model { get; private set; }

        /// <summary>Gets the shapes last drawn, with their tags.</summary>
        internal List<KeyValuePair<string, Shape>> Shapes
        {
            get { return this.shapes; }
        }

        /// <summary>Gets the markers last drawn.</summary>
        internal MarkerVisualDataList Markers
        {
            get { return this.markers; }
        }

        /// <summary>
        /// Forgets what was drawn.
        /// </summary>
        internal virtual void Clear()
        {
            this.shapes.Clear();
            this.markers.Clear();
        }
    }
}
