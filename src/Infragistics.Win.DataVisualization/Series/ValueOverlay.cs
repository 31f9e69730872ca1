using System;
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
using Infragistics.Win.DataVisualization.UltraWinDataChart.Design; // Needed for AxisConverter.

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// ValueOverlay implementation
	/// </summary>
	public class ValueOverlay : Series

	{
		#region Members

		private Infragistics.Controls.Charts.ValueOverlay _ValueOverlayImplementation;

		private Axis _axis;

		#endregion // Members

		#region Properties
		#region Public Properties


		internal Infragistics.Controls.Charts.ValueOverlay Implementation
		{
			get
			{
				return this._ValueOverlayImplementation;
			}
		}

		#endregion // Public Properties
		#endregion // Properties

		#region Constructor
		/// <summary>
		/// ValueOverlay constructor
		/// </summary>
		public ValueOverlay() : 
			this( new Infragistics.Controls.Charts.ValueOverlay() )
		{
		}

		internal ValueOverlay( Infragistics.Controls.Charts.ValueOverlay ValueOverlayImpl ) : base( ValueOverlayImpl )
		{
			
			this._ValueOverlayImplementation = ValueOverlayImpl;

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
			this.ResetValue();
			this.ResetInternal();
		}


		#endregion //OthersCategory

		#endregion // Public Methods

		#region Other

		#region ResetMethods

    private void ResetInternal( )
		{
			this.ResetAxis();
		}

		#endregion // ResetMethods

		#endregion // Other
		#endregion // Methods
		#region Properties

		#region Public Properties

		#region Behavior



		/// <summary>
		/// Returns or sets the value at which this series is drawn.
		/// </summary>
		/// <seealso cref="Value"/>
		/// <seealso cref="ResetValue"/>
		/// <seealso cref="ShouldSerializeValue"/>
		[LocalizedCategory("LC_Behavior")] 
		[LocalizedDescription("ValueOverlay_Value_Property")]
		public double Value
		{
			get
			{
				return this._ValueOverlayImplementation.Value;
			}
			set
			{
				this._ValueOverlayImplementation.Value = value;
			}
		}

		/// <summary>
		/// Determines whether the Value property should be serialized.
		/// </summary>
		/// <returns>A boolean of whether to serialize the object.</returns>
		/// <seealso cref="Value"/>
		/// <seealso cref="ResetValue"/>
		protected bool ShouldSerializeValue()
		{
			return ! (this.Value == 0);
		}

		/// <summary>
		/// Resets the Value property.
		/// </summary>
		/// <seealso cref="Value"/>
		/// <seealso cref="ShouldSerializeValue()"/>
		[EditorBrowsable( EditorBrowsableState.Advanced)]
		public void ResetValue()
		{
			this.Value = 0;
		}

		#region GetSeriesValue

		/// <summary>
		/// Returns the expected value for the series at the specified point in world coordinates.
		/// </summary>
		/// <param name="world">Point in world coordinates.</param>
		/// <param name="useInterpolation">Whether to interpolate the point of the series.</param>
		/// <param name="skipUnknowns">Whether to skip unknowns when interpolating.</param>
		/// <returns></returns>
		public double GetSeriesValue( Point world, bool useInterpolation, bool skipUnknowns )
		{
			 
			return this._ValueOverlayImplementation.GetSeriesValue( (Infragistics.Portable.Point)world,
															  useInterpolation,
															  skipUnknowns );
		}

		#endregion // GetSeriesValue

		#region GetSeriesValuePosition

		/// <summary>
		/// Returns the expected position of the series value at the specified point in world coordinates.
		/// </summary>
		/// <param name="world">Point in world coordinates.</param>
		/// <param name="useInterpolation">Whether to interpolate the point of the series.</param>
		/// <param name="skipUnknowns">Whether to skip unknowns when interpolating.</param>
		/// <returns></returns>
		public Point GetSeriesValuePosition(  Point world,
											  bool useInterpolation,
											  bool skipUnknowns )
		{
			 
			return (Point)this._ValueOverlayImplementation.GetSeriesValuePosition( (Infragistics.Portable.Point)world,
																   useInterpolation,
																   skipUnknowns );
		}

		#endregion // GetSeriesValuePosition

		#region GetItemIndex

		/// <summary>
		/// Gets the index of the item nearest to the specified point.
		/// </summary>
		/// <param name="world">The world coordinates used to find the nearest item within the series.</param>
		/// <returns>The index of the nearest item. It will be zero based.</returns>
		public int GetItemIndex(Point world)
		{
			return this._ValueOverlayImplementation.GetItemIndex( (Infragistics.Portable.Point)world );
		}

		#endregion // GetItemIndex

		#region GetItem

		/// <summary>
		/// Gets the item nearest to the specified point.
		/// </summary>
		/// <param name="world">The world coordinates used to find the nearest item within the series.</param>
		/// <returns>The item in the ItemsSource nearest to the specified world coordinates.</returns>
		public object GetItem( Point world )
		{
			 
			return this._ValueOverlayImplementation.GetItem( (Infragistics.Portable.Point)world );
		}
		#endregion // GetItem

		#region ScrollIntoView
		/// <summary>
		/// Scrolls the element into view.
		/// </summary>
		/// <param name="item">The item to bring into view.</param>
		public bool ScrollIntoView( object item )
		{
			 return this._ValueOverlayImplementation.ScrollIntoView( item );
		}
		#endregion // ScrollIntoView
		#endregion // Behavior

		#endregion // Public Properties
		#endregion // Properties

		#region Properties

		#region Public Properties

		#region Behavior



		/// <summary>
		///  Returns or sets the axis for the series.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[TypeConverter( typeof( AxisConverter))]
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("ValueOverlay_Axis_Property")]
		[Editor("Infragistics.Win.DataVisualization.Design.AxisEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public Axis Axis
		{
			get
			{
				return _axis;
			}
			set
			{
				this._axis = value;
				if (this._axis == null) 
				{
					this._ValueOverlayImplementation.Axis = null;
					return;
				}
				this._ValueOverlayImplementation.Axis = this._axis.Implementation;
			}
		}

		/// <summary>
		/// Determines whether the Axis property should be serialized.
		/// </summary>
		/// <returns>A boolean of whether to serialize the object.</returns>
		/// <seealso cref="Axis"/>
		/// <seealso cref="ResetAxis"/>
		protected bool ShouldSerializeAxis()
		{
			return ! ( this.Axis == null );
		}

		/// <summary>
		/// Resets the Axis property.
		/// </summary>
		/// <seealso cref="Axis"/>
		/// <seealso cref="ShouldSerializeAxis()"/>
		[EditorBrowsable( EditorBrowsableState.Advanced)]
		public void ResetAxis()
		{
			this.Axis = null;
		}

		private Guid _axisId = Guid.Empty;

		/// <summary>
		/// Returns the Id of the current Axis.
		/// </summary>
		/// <seealso cref="Axis"/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		public Guid AxisId
		{
			get
			{
				if (this.Axis != null)
				return this.Axis.Id;
					return _axisId;
			}
			set
			{
				_axisId = value;
			}
		}

		/// <summary>
		/// Determines whether the AxisId property should be serialized.
		/// </summary>
		/// <returns>A boolean of whether to serialize the object.</returns>
		/// <seealso cref="AxisId"/>
		/// <seealso cref="ResetAxis()"/>
		protected internal bool ShouldSerializeAxisId()
		{
			return !Object.Equals( this.AxisId, Guid.Empty );
		}

		internal override void FixupAxisReferences( AxesCollection axes )
		{
			if( this.ShouldSerializeAxisId() )
			{
				this.Axis = Series.AxisFromId( axes, this.AxisId, this.Axis ); 
			}
		}

		internal override void SetAxisProperty(string propName, Axis result, bool setId = true)
		{
			if (propName == "Axis")
			{
				this.Axis = result; if (setId) AxisId = result.Id;
				
			}
		}

		#endregion // Behavior



		#endregion // Public Properties
		#endregion // Properties
	}
}
