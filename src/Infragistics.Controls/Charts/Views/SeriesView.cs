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
        private readonly List<int> shapeItems = new List<int>();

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

        /// <summary>Gets the item index of each shape last drawn; -1 for a shape of the whole series.</summary>
        internal List<int> ShapeItems
        {
            get { return this.shapeItems; }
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
            this.shapeItems.Clear();
            this.markers.Clear();
        }
    }
}
