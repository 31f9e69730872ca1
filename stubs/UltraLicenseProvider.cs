// Stand-in for the product's licence service (not this project's code to rebuild).
// No licence key exists here: the provider always refuses, so LicenseManager.Validate
// throws LicenseException in the constructors of the four licensed controls.
using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Names the product licence that a control asks for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class UltraLicenseAttribute : Attribute
    {
        /// <summary>
        /// Creates the attribute for the named product.
        /// </summary>
        public UltraLicenseAttribute(string productName)
        {
            this.ProductName = productName;
        }

        /// <summary>
        /// Gets the product name.
        /// </summary>
        public string ProductName { get; private set; }
    }

    /// <summary>
    /// A licence granted to a control; never granted by this stand-in.
    /// </summary>
    public class UltraLicense : License
    {
        private readonly string key;

        internal UltraLicense(string key)
        {
            this.key = key;
        }

        /// <summary>
        /// Gets the licence key.
        /// </summary>
        public override string LicenseKey
        {
            get { return this.key; }
        }

        /// <summary>
        /// Releases the licence.
        /// </summary>
        public override void Dispose()
        {
        }
    }

    /// <summary>
    /// A component that holds a licence.
    /// </summary>
    public interface IUltraLicensedComponent
    {
        /// <summary>
        /// Gets the licence of the component.
        /// </summary>
        UltraLicense License { get; }
    }

    /// <summary>
    /// The licence provider of the licensed controls. It always refuses.
    /// </summary>
    public class UltraLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Refuses every licence request: LicenseManager.Validate then throws LicenseException.
        /// </summary>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
            {
                throw new LicenseException(type, instance, "No licence is available for " + type.Name + ".");
            }

            return null;
        }
    }
}
