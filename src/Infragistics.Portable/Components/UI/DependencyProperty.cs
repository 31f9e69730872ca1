using System;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Identifies a property whose value a <see cref="DependencyObject"/> stores.
    /// </summary>
    public sealed class DependencyProperty
    {
        private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            this.Name = name;
            this.PropertyType = propertyType;
            this.OwnerType = ownerType;
            this.DefaultMetadata = metadata;
        }

        /// <summary>
        /// Gets the property name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the type of the values.
        /// </summary>
        public Type PropertyType { get; private set; }

        /// <summary>
        /// Gets the type that registered the property.
        /// </summary>
        public Type OwnerType { get; private set; }

        /// <summary>
        /// Gets the default value and change callback.
        /// </summary>
        public PropertyMetadata DefaultMetadata { get; private set; }

        /// <summary>
        /// Registers a property. A null default of a non-nullable value type becomes that type's default value.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            if (name == null || propertyType == null || ownerType == null)
            {
                throw new ArgumentNullException(name == null ? "name" : propertyType == null ? "propertyType" : "ownerType");
            }

            PropertyMetadata metadata = typeMetadata ?? new PropertyMetadata(null);
            if (metadata.DefaultValue == null && propertyType.IsValueType && Nullable.GetUnderlyingType(propertyType) == null)
            {
                metadata = new PropertyMetadata(Activator.CreateInstance(propertyType), metadata.PropertyChangedCallback);
            }
            else if (!IsValidValue(propertyType, metadata.DefaultValue))
            {
                throw new ArgumentException("The default value of " + name + " is not a " + propertyType.Name + ".");
            }

            return new DependencyProperty(name, propertyType, ownerType, metadata);
        }

        /// <summary>
        /// Returns whether the value may be stored in a property of the type.
        /// </summary>
        internal static bool IsValidValue(Type propertyType, object value)
        {
            if (value == null)
            {
                return !propertyType.IsValueType || Nullable.GetUnderlyingType(propertyType) != null;
            }

            return propertyType.IsInstanceOfType(value);
        }
    }
}
