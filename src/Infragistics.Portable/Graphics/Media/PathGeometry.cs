using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A geometry made of figures.
    /// </summary>
    public class PathGeometry : Geometry
    {
        /// <summary>
        /// Creates a geometry without figures.
        /// </summary>
        public PathGeometry()
        {
            this.Figures = new List<PathFigure>();
        }

        /// <summary>
        /// Gets or sets the figures.
        /// </summary>
        public List<PathFigure> Figures { get; set; }

        /// <summary>
        /// Returns a deep copy whose points are mapped through the matrix.
        /// </summary>
        public override Geometry Duplicate(Matrix matrix)
        {
            PathGeometry copy = new PathGeometry();
            foreach (PathFigure figure in this.Figures)
            {
                copy.Figures.Add(figure.Duplicate(matrix));
            }

            return copy;
        }
    }
}
