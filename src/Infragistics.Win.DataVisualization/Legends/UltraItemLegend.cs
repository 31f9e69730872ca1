/*
 * Wraps a chart ItemLegend implementation as a licensed WinForms legend control. The same
 * implementation object goes to LegendBase and is also kept here with its own type. Construction
 * validates the license, stores the implementation and then runs OnCreateUltraItemLegend. That
 * method installs a factory on the implementation's view manager that builds a
 * CompositeContentProxy around this control, and then calls ProvideContainer.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Infragistics.Win;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A legend that displays items from a given <see cref="Series"/>.
    /// </summary>
    [DefaultPropertyAttribute("Series")]
    [System.Drawing.ToolboxBitmap(typeof(UltraItemLegend), "ToolboxBitmaps.CLR4.UltraLegend.png")]
    [UltraLicenseAttribute("UltraItemLegend")]
    [LicenseProviderAttribute(typeof(UltraLicenseProvider))]
    [ToolboxItem(true)]
    public class UltraItemLegend : LegendBase, IUltraLicensedComponent
    {
        #region Private Members

        UltraLicense license;
        /// <summary>
        /// Holds the same object that the constructor passes to the LegendBase constructor, kept
        /// with its ItemLegend type.
        /// </summary>
        private Infragistics.Controls.Charts.ItemLegend _ItemLegendImplementation;

        #endregion // Private Members

        #region Internal Properties

        /// <summary>
        /// Gets the implementation.
        /// </summary>
        /// <value>The implementation.</value>
        internal Infragistics.Controls.Charts.ItemLegend Implementation
        {
            get
            {
                return _ItemLegendImplementation;
            }
        }

        #endregion // Internal Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the UltraItemLegend class.
        /// </summary>
        public UltraItemLegend()
            : this(new Infragistics.Controls.Charts.ItemLegend())
        {
        }

        #endregion // Constructor 

        #region Internal Constructor

        /// <summary>
        /// Initializes a new instance of the UltraItemLegend class.
        /// </summary>
        /// <param name="UltraItemLegendImpl">The UltraItemLegend implementation.</param>
        internal UltraItemLegend(Infragistics.Controls.Charts.ItemLegend UltraItemLegendImpl)
            : base(UltraItemLegendImpl)
        {
            // The license is validated here and again in OnCreateUltraItemLegend; the later result
            // is the one the field keeps.
            this.license = (UltraLicense)System.ComponentModel.LicenseManager.Validate(typeof(UltraItemLegend), this);

            // This must be set before OnCreateUltraItemLegend runs, because that method reads
            // Implementation, which returns this field.
            this._ItemLegendImplementation = UltraItemLegendImpl;

            OnCreateUltraItemLegend();
        }

        #endregion // Internal Constructor 

        #region Methods

        #region Public Methods

        /// <summary>
        /// Resets all of the immediate UltraItemLegend properties to their factory defaults.
        /// </summary>
        public void Reset()
        {
        }
        #endregion // Public Methods

        #region Private Methods

        #region IUltraLicensedComponent

        /// <summary>
        /// This is an explicit interface member, so the license is reachable only through an
        /// IUltraLicensedComponent reference; it returns whatever the last Validate call stored.
        /// </summary>
        UltraLicense IUltraLicensedComponent.License
        {
            get
            {
                return this.license;
            }
        }

        #endregion

        #endregion // Private Methods

        #endregion // Methods

        #region Properties

        #region Public Members

        #region About

        /// <summary>
        /// Do not use.  Exposes TypeEditor/UI for About Dialog.
        /// </summary>
        [System.ComponentModel.Editor(typeof(AboutDialogEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DesignOnly(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        public object About
        {
            // This always returns null; the attributes above hook the About editor into the
            // designer.
            get { return null; }
        }

        #endregion // About


        #endregion // Public Members

        #endregion // Properties 


        #region Internal and Private Methods

        #region OnCreateUltraItemLegend
        private void OnCreateUltraItemLegend()
        {
            this.license = (UltraLicense)System.ComponentModel.LicenseManager.Validate(typeof(UltraItemLegend), this);

            //Create the legend HostHeader
            this.Implementation.View.ViewManager.CreateLegendContainer =
            () =>
            {
                // The lambda captures this control, and each call to the factory builds a new
                // proxy around it.
                var contentProxy = new CompositeContentProxy(this);
                // EnsureShown is called on the proxy before the proxy is handed back to the view
                // manager.
                contentProxy.EnsureShown();
                return contentProxy;
            };
            // This runs only after CreateLegendContainer is assigned, so any container the
            // implementation requests through its view manager during this call comes from the
            // factory above.
            Implementation.ProvideContainer(null);


        }
        #endregion OnCreateUltraItemLegend
        #endregion // Internal and Private Methods
    }
}
