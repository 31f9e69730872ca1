using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Applies its children in order.
    /// </summary>
    public class TransformGroup : Transform
    {
        /// <summary>
        /// Creates an empty group.
        /// </summary>
        public TransformGroup()
        {
            this.Children = new List<Transform>();
        }

        /// <summary>
        /// Gets or sets the transforms, applied first to last.
        /// </summary>
        public List<Transform> Children { get; set; }

        /// <summary>
        /// Gets the product of the children's matrices.
        /// </summary>
        public override Matrix Value
        {
            get
            {
                Matrix result = Matrix.Identity;
                foreach (Transform child in this.Children)
                {
                    result = Matrix.Multiply(result, child.Value);
                }

                return result;
            }
        }
    }
}
