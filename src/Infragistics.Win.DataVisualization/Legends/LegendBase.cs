using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Infragistics.Win;
using System.Windows;


using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// LegendBase implementation
	/// </summary>
	[ToolboxItem( false )]
	[EditorBrowsable( EditorBrowsableState.Never )]
	public class LegendBase : System.Windows.Forms.Panel 
	{
		#region Members
		private Infragistics.Controls.Charts.LegendBase _LegendBaseImplementation;
		#endregion // Members

		#region Properties
		#region Public Properties


		internal Infragistics.Controls.Charts.LegendBase Implementation
		{
			get
			{
				return this._LegendBaseImplementation;
			}
		}

		#endregion // Public Properties
		#endregion // Properties

		

		internal LegendBase( Infragistics.Controls.Charts.LegendBase LegendBaseImpl )
		{
			
			this._LegendBaseImplementation = LegendBaseImpl;

			
			this.OnCreateLegendBase();

		}
		#region Methods
		#region Public Methods

		#region OthersCategory

		/// <summary>
		/// Use in place of a constructor to reset the object to its initial state.
		/// </summary>
		public void Reset( )
		{
		}

		/// <summary>
		/// Provides access to the visual layout configuration of the legend.
		/// </summary>
		/// <returns></returns>
		public Infragistics.Portable.Charts.VisualData.LegendVisualData ExportVisualData()
		{
			return this._LegendBaseImplementation.ExportVisualData();
		}


		#endregion //OthersCategory

		#endregion // Public Methods

		#region Internal Methods

		#region WrapImplStandAlone

private void OnCreateLegendBase( )
{
	this.Implementation.ExternalObject = this;

}


private void RaiseLegendPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs args )
{
	if ( this._legendPropertyChanged != null )
	{	
		this._legendPropertyChanged.Invoke( this, args );
	}
}

private Infragistics.Win.DataVisualization.PropertyChangedEventHandler _legendPropertyChanged;

#if !SILVERLIGHT

/// <summary>
/// Event triggered when a property of the object changes.
/// </summary>
[LocalizedDescription("PropertyChanged_Event")]
#endif
 public event Infragistics.Win.DataVisualization.PropertyChangedEventHandler PropertyChanged
{
	add 
	{
		bool wasEmpty = this._legendPropertyChanged == null;
		this._legendPropertyChanged  += value;

		if ( wasEmpty && this._legendPropertyChanged != null )
		{
			this.Implementation.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler( this.RaiseLegendPropertyChanged );
		}
	}

	remove
	{
		this._legendPropertyChanged -= value;

		if ( this._legendPropertyChanged == null )
		{
			this.Implementation.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler( this.RaiseLegendPropertyChanged );
		}
	}
}

private void RaiseLegendPropertyUpdated( object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs args )
{
	PropertyUpdatedEventArgs createdArgs = new PropertyUpdatedEventArgs( args );
		

	if ( this._legendPropertyUpdated != null )
	{	
		this._legendPropertyUpdated.Invoke( this, createdArgs );
	}
}

private Infragistics.Win.DataVisualization.PropertyUpdatedEventHandler _legendPropertyUpdated;

#if !SILVERLIGHT

/// <summary>
/// Event triggered when a property has been set on an object.
/// </summary>
[LocalizedDescription("PropertyUpdated_Event")]
#endif
 public event Infragistics.Win.DataVisualization.PropertyUpdatedEventHandler PropertyUpdated
{
	add 
	{
		bool wasEmpty = this._legendPropertyUpdated == null;
		this._legendPropertyUpdated  += value;

		if ( wasEmpty && this._legendPropertyUpdated != null )
		{
			this.Implementation.PropertyUpdated += new Infragistics.Controls.Charts.PropertyUpdatedEventHandler( this.RaiseLegendPropertyUpdated );
		}
	}

	remove
	{
		this._legendPropertyUpdated -= value;

		if ( this._legendPropertyUpdated == null )
		{
			this.Implementation.PropertyUpdated -= new Infragistics.Controls.Charts.PropertyUpdatedEventHandler( this.RaiseLegendPropertyUpdated );
		}
	}
}

private void RaiseLegendItemMouseEnter( object sender, Infragistics.Controls.Charts.ChartLegendMouseEventArgs args )
{
	DataChartLegendMouseEventArgs createdArgs = new DataChartLegendMouseEventArgs( args );
		

	if ( this._legendItemMouseEnter != null )
	{	
		this._legendItemMouseEnter.Invoke( this, createdArgs );
	}
}

private Infragistics.Win.DataVisualization.DataChartLegendMouseEventHandler _legendItemMouseEnter;

#if !SILVERLIGHT

/// <summary>
/// Occurs whenever a legend item is entered.
/// </summary>
[LocalizedDescription("LegendItemMouseEnter_Event")]
#endif
 public event Infragistics.Win.DataVisualization.DataChartLegendMouseEventHandler LegendItemMouseEnter
{
	add 
	{
		bool wasEmpty = this._legendItemMouseEnter == null;
		this._legendItemMouseEnter  += value;

		if ( wasEmpty && this._legendItemMouseEnter != null )
		{
			this.Implementation.LegendItemMouseEnter += new Infragistics.Controls.Charts.DataChartLegendMouseEventHandler( this.RaiseLegendItemMouseEnter );
		}
	}

	remove
	{
		this._legendItemMouseEnter -= value;

		if ( this._legendItemMouseEnter == null )
		{
			this.Implementation.LegendItemMouseEnter -= new Infragistics.Controls.Charts.DataChartLegendMouseEventHandler( this.RaiseLegendItemMouseEnter );
		}
	}
}

private void RaiseLegendItemMouseLeave( object sender, Infragistics.Controls.Charts.ChartLegendMouseEventArgs args )
{
	DataChartLegendMouseEventArgs createdArgs = new DataChartLegendMouseEventArgs( args );
		

	if ( this._legendItemMouseLeave != null )
	{	
		this._legendItemMouseLeave.Invoke( this, createdArgs );
	}
}

private Infragistics.Win.DataVisualization.DataChartLegendMouseEventHandler _legendItemMouseLeave;

#if !SILVERLIGHT

/// <summary>
/// Occurs whenever the mouse moves from over an item in the legend to anywhere else.
/// </summary>
[LocalizedDescription("LegendItemMouseLeave_Event")]
#endif
 public event Infragistics.Win.DataVisualization.DataChartLegendMouseEventHandler LegendItemMouseLeave
{
	add 
	{
		bool wasEmpty = this._legendItemMouseLeave == null;
		this._legendItemMouseLeave  += value;

		if ( wasEmpty && this._legendItemMouseLeave != null )
		{
			this.Implementation.LegendItemMouseLeave += new Infragistics.Controls.Charts.DataChartLegendMouseEventHandler( this.RaiseLegendItemMouseLeave );
		}
	}

	remove
	{
		this._legendItemMouseLeave -= value;

		if ( this._legendItemMouseLeave == null )
		{
			this.Implementation.LegendItemMouseLeave -= new Infragistics.Controls.Charts.DataChartLegendMouseEventHandler( this.RaiseLegendItemMouseLeave );
		}
	}
}

private void RaiseLegendItemMouseMove( object sender, Infragistics.Controls.Charts.ChartLegendMouseEventArgs args )
{
	DataChartLegendMouseEventArgs createdArgs = new DataChartLegendMouseEventArgs( args );
		

	if ( this._legendItemMouseMove != null )
	{	
		this._legendItemMouseMove.Invoke( this, createdArgs );
	}
}

private Infragistics.Win.DataVisualization.DataChartLegendMouseEventHandler _legendItemMouseMove;

#if !SILVERLIGHT

/// <summary>
/// Occurs whenever the mouse moves over a legend item.
/// </summary>
[LocalizedDescription("LegendItemMouseMove_Event")]
#endif
 public event Infragistics.Win.DataVisualization.DataChartLegendMouseEventHandler LegendItemMouseMove
{
	add 
	{
		bool wasEmpty = this._legendItemMouseMove == null;
		this._legendItemMouseMove  += value;

		if ( wasEmpty && this._legendItemMouseMove != null )
		{
			this.Implementation.LegendItemMouseMove += new Infragistics.Controls.Charts.DataChartLegendMouseEventHandler( this.RaiseLegendItemMouseMove );
		}
	}

	remove
	{
		this._legendItemMouseMove -= value;

		if ( this._legendItemMouseMove == null )
		{
			this.Implementation.LegendItemMouseMove -= new Infragistics.Controls.Charts.DataChartLegendMouseEventHandler( this.RaiseLegendItemMouseMove );
		}
	}
}

private void RaiseLegendItemMouseLeftButtonDown( object sender, Infragistics.Controls.Charts.DataChartLegendMouseButtonEventArgs args )
{
	DataChartLegendMouseButtonEventArgs createdArgs = new DataChartLegendMouseButtonEventArgs( args );
		

	if ( this._legendItemMouseLeftButtonDown != null )
	{	
		this._legendItemMouseLeftButtonDown.Invoke( this, createdArgs );
	}
}

private Infragistics.Win.DataVisualization.DataChartLegendMouseButtonEventHandler _legendItemMouseLeftButtonDown;

#if !SILVERLIGHT

/// <summary>
/// Occurs when the left mouse button is pressed while the cursor is over a legend item.
/// </summary>
[LocalizedDescription("LegendItemMouseLeftButtonDown_Event")]
#endif
 public event Infragistics.Win.DataVisualization.DataChartLegendMouseButtonEventHandler LegendItemMouseLeftButtonDown
{
	add 
	{
		bool wasEmpty = this._legendItemMouseLeftButtonDown == null;
		this._legendItemMouseLeftButtonDown  += value;

		if ( wasEmpty && this._legendItemMouseLeftButtonDown != null )
		{
			this.Implementation.LegendItemMouseLeftButtonDown += new Infragistics.Controls.Charts.DataChartLegendMouseButtonEventHandler( this.RaiseLegendItemMouseLeftButtonDown );
		}
	}

	remove
	{
		this._legendItemMouseLeftButtonDown -= value;

		if ( this._legendItemMouseLeftButtonDown == null )
		{
			this.Implementation.LegendItemMouseLeftButtonDown -= new Infragistics.Controls.Charts.DataChartLegendMouseButtonEventHandler( this.RaiseLegendItemMouseLeftButtonDown );
		}
	}
}

private void RaiseLegendItemMouseLeftButtonUp( object sender, Infragistics.Controls.Charts.DataChartLegendMouseButtonEventArgs args )
{
	DataChartLegendMouseButtonEventArgs createdArgs = new DataChartLegendMouseButtonEventArgs( args );
		

	if ( this._legendItemMouseLeftButtonUp != null )
	{	
		this._legendItemMouseLeftButtonUp.Invoke( this, createdArgs );
	}
}

private Infragistics.Win.DataVisualization.DataChartLegendMouseButtonEventHandler _legendItemMouseLeftButtonUp;

#if !SILVERLIGHT

/// <summary>
/// Occurs when the left mouse buton is released while the cursor is over a legend item.
/// </summary>
[LocalizedDescription("LegendItemMouseLeftButtonUp_Event")]
#endif
 public event Infragistics.Win.DataVisualization.DataChartLegendMouseButtonEventHandler LegendItemMouseLeftButtonUp
{
	add 
	{
		bool wasEmpty = this._legendItemMouseLeftButtonUp == null;
		this._legendItemMouseLeftButtonUp  += value;

		if ( wasEmpty && this._legendItemMouseLeftButtonUp != null )
		{
			this.Implementation.LegendItemMouseLeftButtonUp += new Infragistics.Controls.Charts.DataChartLegendMouseButtonEventHandler( this.RaiseLegendItemMouseLeftButtonUp );
		}
	}

	remove
	{
		this._legendItemMouseLeftButtonUp -= value;

		if ( this._legendItemMouseLeftButtonUp == null )
		{
			this.Implementation.LegendItemMouseLeftButtonUp -= new Infragistics.Controls.Charts.DataChartLegendMouseButtonEventHandler( this.RaiseLegendItemMouseLeftButtonUp );
		}
	}
}

		#endregion // WrapImplStandAlone

		#endregion // Internal Methods

		#region Other

#region Win Specific

		/// <summary>
		/// Indicates whether the element should automatically resize to obtain its optimum size.
		/// </summary>
		[DefaultValue(true)]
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

			base.AutoSize = true;
		}


		/// <summary>
		/// Releases the managed or unmanaged resources used by this legend.
		/// </summary>
		/// <param name="disposing">A boolean indicating if the Dispose method was called by the user's code.</param>
		protected override void Dispose(bool disposing)
		{
			// release any managed or unmanaged resources here
			if (disposing)
			{
				this.Controls.Clear();
			}

			base.Dispose(disposing);
		}


#endregion // Win Specific

		#endregion // Other
		#endregion // Methods
	}
}
