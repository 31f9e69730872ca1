using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A geometry made of other geometries.
    /// </summary>
    public class GeometryGroup : Geometry
    {
        /// <summary>
        /// Creates an empty group.
        /// </summary>
        public GeometryGroup()
        {
            this.Children = new List<Geometry>();
        }

        /// <summary>
        /// Gets or sets the geometries.
        /// </summary>
        public List<Geometry> Children { get; set; }

        /// <summary>
        /// Returns a deep copy whose points are mapped through the matrix.
        /// </summary>
        public override Geometry Duplicate(Matrix matrix)
        {
            GeometryGroup copy = new GeometryGroup();
            foreach (Geometry child in this.Children)
            {
                copy.Children.Add(child.Duplicate(matrix));
            }

            return copy;
        }
    }
}
