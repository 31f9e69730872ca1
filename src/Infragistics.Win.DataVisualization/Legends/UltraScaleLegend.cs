using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Infragistics.Win;
using System.Windows;
using System.Security.Permissions;

using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics;
using Infragistics.Controls.Charts;


using Infragistics;

using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// UltraScaleLegend implementation
	/// </summary>
	[UltraLicense("UltraScaleLegend")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.DefaultProperty("Series")]
	[System.Drawing.ToolboxBitmap( typeof(Infragistics.Win.DataVisualization.UltraScaleLegend), "ToolboxBitmaps.CLR4.UltraScaleLegend.png")]
	[LicenseProvider(typeof(Infragistics.Win.DataVisualization.UltraLicenseProvider))]
	
	public class UltraScaleLegend : LegendBase, IUltraLicensedComponent

	{
		#region Members

		private Infragistics.Controls.Charts.ScaleLegend _ScaleLegendImplementation;

		UltraLicense license;

		#endregion // Members

		#region Properties
		#region Public Properties


		internal Infragistics.Controls.Charts.ScaleLegend Implementation
		{
			get
			{
				return this._ScaleLegendImplementation;
			}
		}

		#region OthersCategory

		/// <summary>
		/// Provides direct access to the legend scale element.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Infragistics.Portable.Components.UI.UIElement LegendScaleElement
		{
			get
			{
				return this._ScaleLegendImplementation.LegendScaleElement;
			}
		}

		/// <summary>
		/// Provides access to the minimum text block for the scale legend.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Infragistics.Portable.Components.UI.Controls.TextBlock MinText
		{
			get
			{
				return this._ScaleLegendImplementation.MinText;
			}
		}
		/// <summary>
		/// Provides access to the maximum text block for the scale legend.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Infragistics.Portable.Components.UI.Controls.TextBlock MaxText
		{
			get
			{
				return this._ScaleLegendImplementation.MaxText;
			}
		}
		#endregion //OthersCategory



		#endregion // Public Properties
		#endregion // Properties

		#region Constructor
		/// <summary>
		/// UltraScaleLegend constructor
		/// </summary>
		public UltraScaleLegend() : 
			this( new Infragistics.Controls.Charts.ScaleLegend() )
		{
		}

		internal UltraScaleLegend( Infragistics.Controls.Charts.ScaleLegend UltraScaleLegendImpl ) : base( UltraScaleLegendImpl )
		{
			this.license = (UltraLicense)System.ComponentModel.LicenseManager.Validate( typeof(UltraScaleLegend), this );
			
			this._ScaleLegendImplementation = UltraScaleLegendImpl;

			
			this.OnCreateUltraScaleLegend();

		}
		#endregion //Constructor

		#region Methods
		#region Public Methods

		#region OthersCategory

		/// <summary>
		/// Use in place of a constructor to reset the object to its initial state.
		/// </summary>
		public void Reset( )
		{
		}

		#endregion //OthersCategory



		#endregion // Public Methods

		#region Other

#region Win Specific

		/// <summary>
		/// Encapsulates and maintains a license associated with a single control.
		/// </summary>
		UltraLicense IUltraLicensedComponent.License
		{
			get
			{
				return license;
			}
		}

		#region Design Time Help

		/// <summary>
		/// Displays the control's About box indicating its version and other information.
		/// About is displayed as a pseudo-property, meaning that you can not set or get 
		/// the value--you can only display the About box.  NOTE: This property is only 
		/// present in the .NET control's class.  In COM objects (ActiveX controls), it is 
		/// implemented as a method.
		/// </summary>
		/// <remarks>
		/// <p class="body">Clicking on the ellipsis button in the property grid will display the About box.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[ParenthesizePropertyName(true)]
		[Editor(typeof(Infragistics.Win.DataVisualization.AboutDialogEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DesignOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object About
		{
			get
			{
				return null;
			}
		}

		#endregion // Design Time Help



		internal NonRenderingComponentProxy Proxy { get; set; }

		/// <summary>
		/// Paints the control's background.
		/// </summary>
		/// <param name="e">An object containing information about the paint event.</param>
		protected override void OnPaint( PaintEventArgs e )
		{
			if (IsHandleCreated)
				DoRender();

			base.OnPaint(e);
		}


		/// <summary>
		/// Indicates whether the element should automatically resize to obtain its optimum size.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool AutoSize
		{
			get { return base.AutoSize; }
			set { base.AutoSize = value; }
		}

		/// <remarks>
		/// Control Identity: Initialize the Control
		/// </remarks>
		protected override void InitLayout()
		{
			base.InitLayout();

			base.AutoSize = false;
		}



		private void OnCreateUltraScaleLegend( )
		{

this.Proxy = new Infragistics.Win.DataVisualization.NonRenderingComponentProxy(this);
this.Proxy.OnResize(this.Width, this.Height);

this.Implementation.View.ViewManager.CreateLegendContainer = () =>
{
	var result = new CompositeContentProxy(this);

	result.EnsureShown();

	return result;
};
this.Implementation.ProvideContainer(this.Proxy);

		}

		void DoRender()
		{
			try
			{
				OnRender();

				if (this.Proxy != null)
					this.Proxy.OnRender();
			}
			catch (Exception ex)
			{
				OnRenderError(ex);
			}
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);

			this.Proxy.OnResize(Width, Height);
		}

		protected virtual void OnRender() { }
		protected virtual void OnRenderError(Exception ex) { }

		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);

			if (this.Proxy != null)
				this.Proxy.OnResize(Width, Height);
		}


		#endregion  // Win Specific

		#endregion // Other
		#endregion // Methods
	}
}
