using System;
using System.Collections.Generic;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// An object that stores the values of dependency properties and reports their changes.
    /// </summary>
    public class DependencyObject
    {
        private Dictionary<DependencyProperty, object> values;

        /// <summary>
        /// Returns the value set on this object, or the property's default value.
        /// </summary>
        public object GetValue(DependencyProperty property)
        {
            object value;
            if (this.values != null && this.values.TryGetValue(property, out value))
            {
                return value;
            }

            return property.DefaultMetadata.DefaultValue;
        }

        /// <summary>
        /// Sets the value; when it differs from the current one, runs the property's callback, then <see cref="OnPropertyValueChanged"/>.
        /// </summary>
        public void SetValue(DependencyProperty property, object value)
        {
            if (!DependencyProperty.IsValidValue(property.PropertyType, value))
            {
                throw new ArgumentException("The value is not a " + property.PropertyType.Name + ".", property.Name);
            }

            object oldValue = this.GetValue(property);
            if (this.values == null)
            {
                this.values = new Dictionary<DependencyProperty, object>();
            }

            this.values[property] = value;
            this.OnChanged(property, oldValue, value);
        }

        /// <summary>
        /// Removes the value set on this object so the default value applies again.
        /// </summary>
        public void ClearValue(DependencyProperty property)
        {
            object oldValue = this.GetValue(property);
            if (this.values != null && this.values.Remove(property))
            {
                this.OnChanged(property, oldValue, property.DefaultMetadata.DefaultValue);
            }
        }

        /// <summary>
        /// Called after every effective change of a property value, after the property's callback.
        /// </summary>
        protected virtual void OnPropertyValueChanged(DependencyProperty p, object oldValue, object newValue)
        {
        }

        private void OnChanged(DependencyProperty property, object oldValue, object newValue)
        {
            if (object.Equals(oldValue, newValue))
            {
                return;
            }

            PropertyChangedCallback callback = property.DefaultMetadata.PropertyChangedCallback;
            if (callback != null)
            {
                callback(this, new DependencyPropertyChangedEventArgs(property, oldValue, newValue));
            }

            // A callback that set the property again has already reported the value now in effect.
            if (object.Equals(this.GetValue(property), newValue))
            {
                this.OnPropertyValueChanged(property, oldValue, newValue);
            }
        }
    }
}
