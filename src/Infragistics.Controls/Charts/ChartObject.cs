using System.ComponentModel;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the chart's engine objects: raises PropertyChanged and PropertyUpdated for every
    /// change of a dependency property and lets the object react to it.
    /// </summary>
    internal abstract class ChartObject : Control, INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Occurs when a property changes, with its old and new values.
        /// </summary>
        public event PropertyUpdatedEventHandler PropertyUpdated;

        /// <summary>
        /// Gets or sets the wrapper object that owns this engine object.
        /// </summary>
        public object ExternalObject { get; set; }

        /// <summary>
        /// Raises the change events of a dependency property.
        /// </summary>
        protected override void OnPropertyValueChanged(DependencyProperty p, object oldValue, object newValue)
        {
            base.OnPropertyValueChanged(p, oldValue, newValue);
            this.RaisePropertyChanged(p.Name, oldValue, newValue);
        }

        /// <summary>
        /// Raises PropertyChanged and PropertyUpdated, then lets the object react.
        /// </summary>
        protected internal void RaisePropertyChanged(string name, object oldValue, object newValue)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

            if (this.PropertyUpdated != null)
            {
                this.PropertyUpdated(this, new PropertyUpdatedEventArgs(name, oldValue, newValue));
            }

            this.PropertyUpdatedOverride(this, name, oldValue, newValue);
        }

        /// <summary>
        /// Reacts to a property change.
        /// </summary>
        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
        }
    }
}
