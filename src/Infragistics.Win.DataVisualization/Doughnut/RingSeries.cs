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

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// RingSeries implementation
	/// </summary>
	public class RingSeries : RingSeriesBase

	{
		#region Members

		private Infragistics.Controls.Charts.RingSeries _RingSeriesImplementation;

		private RingSeriesIndexCollection selectedSlices;

		private RingSeriesIndexCollection explodedSlices;

		#endregion // Members

		#region Properties
		#region Public Properties


		internal Infragistics.Controls.Charts.RingSeries Implementation
		{
			get
			{
				return this._RingSeriesImplementation;
			}
		}

		#endregion // Public Properties
		#endregion // Properties

		#region Constructor
		/// <summary>
		/// RingSeries constructor
		/// </summary>
		public RingSeries()
			: this(new Infragistics.Controls.Charts.RingSeries())
		{
		}

		internal RingSeries( Infragistics.Controls.Charts.RingSeries RingSeriesImpl ) : base( RingSeriesImpl )
		{
			
			this._RingSeriesImplementation = RingSeriesImpl;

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
			this.ResetInternal();
		}


		#endregion //OthersCategory

		#endregion // Public Methods
		#endregion //Methods

		#region Properties

		#region Public Properties

		#region Collections

		/// <summary>
		/// Returns a collection of slice indicies to make selected.
		/// </summary>
		/// <remarks>
		/// <p class="body">Add items to this collection to specify the slices that are currently selected. You can also remove items from this collection to unselect items that are currently selected.
		/// </p>
		/// </remarks>
		/// <seealso cref="RingSeriesBase.SelectionAppearance"/>
		/// <seealso cref="RingSeriesBase.SelectionBehavior"/>
		/// <seealso cref="RingSeriesBase.UseIndexForSelections"/>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[LocalizedDescription("RingSeries_SelectedSlices_Property")]
		[LocalizedCategory("LC_Collection")]
		public RingSeriesIndexCollection SelectedSlices
		{
			get
			{
				if ( this.selectedSlices == null )
				{
					this.selectedSlices = new RingSeriesIndexCollection( this, RingSeriesIndexCollectionType.SelectedSlices, this.Chart != null );
				}
				
				return this.selectedSlices;
			}
		}
		/// <summary>
		/// Determines whether the SelectedSlices property should be serialized.
		/// </summary>
		/// <returns>A boolean of whether to serialize the object.</returns>
		protected bool ShouldSerializeSelectedSlices()
		{
			return this.selectedSlices != null && this.selectedSlices.Count > 0;
		}

		/// <summary>
		/// Resets the SelectedSlices property.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced)]
		public void ResetSelectedSlices()
		{
			if ( this.ShouldSerializeSelectedSlices() )
			{
				this.selectedSlices.Clear();
			}
		}
		/// <summary>
		/// Returns a collection of indices for which items to exhibit the exploded appearance.
		/// </summary>
		/// <remarks>
		/// <p class="body">Adding numbers to this collection will cause those slices to be 'exploded'.</p>
		/// </remarks>
		/// <seealso cref="RingSeriesBase.UseIndexForSelections"/>
		/// <seealso cref="RingSeriesBase.SliceClickAction"/>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[LocalizedDescription("RingSeries_ExplodedSlices_Property")]
		[LocalizedCategory("LC_Collection")]
		public RingSeriesIndexCollection ExplodedSlices
		{
			get
			{
				if ( this.explodedSlices == null )
				{
					this.explodedSlices = new RingSeriesIndexCollection( this, RingSeriesIndexCollectionType.ExplodedSlices, this.Chart != null );
				}
				return this.explodedSlices;
			}
		}
		/// <summary>
		/// Determines whether the ExplodedSlices property should be serialized.
		/// </summary>
		/// <returns>A boolean of whether to serialize the object.</returns>
		protected bool ShouldSerializeExplodedSlices()
		{
			return this.explodedSlices != null && this.explodedSlices.Count > 0;
		}

		/// <summary>
		/// Resets the ExplodedSlices property.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Advanced)]
		public void ResetExplodedSlices()
		{
			if ( this.ShouldSerializeExplodedSlices() )
			{
				this.explodedSlices.Clear();
			}
		}

		#endregion // Collections

		#endregion // Public Properties
		#endregion // Properties

		#region Methods

		#region Internal Methods

		#region WrapImplDerived

protected internal override void SynchronizeCollections()
{

	if( this.selectedSlices != null )
	{
		this.selectedSlices.SyncCollections();
	}

	if( this.explodedSlices != null )
	{
		this.explodedSlices.SyncCollections();
	}

}

		#endregion // WrapImplDerived

		#endregion // Internal Methods

		#region Other

		#region ResetMethods

    private void ResetInternal( )
		{
			this.ResetExplodedSlices();
			this.ResetSelectedSlices();
		}

		#endregion // ResetMethods

		#endregion // Other
		#endregion // Methods
	}
}
