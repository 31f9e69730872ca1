using System;
using System.ComponentModel;

namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// Reads a member path such as "Price" or "Order.Customer.Name" from items, through their property
    /// descriptors, so that plain objects and DataRowView columns are read alike.
    /// </summary>
    public class FastReflectionHelper
    {
        private string propertyName;
        private string[] parts = new string[0];
        private Type[] cachedTypes = new Type[0];
        private PropertyDescriptor[] cachedProperties = new PropertyDescriptor[0];

        /// <summary>
        /// Gets or sets the member path; parts are separated by dots.
        /// </summary>
        public string PropertyName
        {
            get
            {
                return this.propertyName;
            }
            set
            {
                this.propertyName = value;
                this.parts = string.IsNullOrEmpty(value) ? new string[0] : value.Split('.');
                this.cachedTypes = new Type[this.parts.Length];
                this.cachedProperties = new PropertyDescriptor[this.parts.Length];
            }
        }

        /// <summary>
        /// Returns the value at the member path of the item; null when the item, a member or a value on the way
        /// is missing (DBNull counts as missing).
        /// </summary>
        public object GetPropertyValue(object item)
        {
            if (this.parts.Length == 0)
            {
                return null;
            }

            object current = item;
            for (int i = 0; i < this.parts.Length; i++)
            {
                if (current == null || current is DBNull)
                {
                    return null;
                }

                PropertyDescriptor property = this.GetProperty(i, current);
                if (property == null)
                {
                    return null;
                }

                current = property.GetValue(current);
            }

            return current is DBNull ? null : current;
        }

        private PropertyDescriptor GetProperty(int index, object owner)
        {
            Type type = owner.GetType();
            if (this.cachedTypes[index] == type)
            {
                return this.cachedProperties[index];
            }

            PropertyDescriptor property = TypeDescriptor.GetProperties(owner)[this.parts[index].Trim()];

            // Items that describe themselves (such as DataRowView) may differ per instance: do not cache them.
            if (!(owner is ICustomTypeDescriptor))
            {
                this.cachedTypes[index] = type;
                this.cachedProperties[index] = property;
            }

            return property;
        }
    }
}
