using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Used to identify a Collection of integers.
    /// </summary>
    public class IndexCollection : ObservableCollection<int>
    {
        #region Members

        private List<Infragistics.Controls.Charts.IndexCollection> targetCollections;
        
        #endregion //Members

        #region Properties

        private List<Infragistics.Controls.Charts.IndexCollection> TargetCollections 
        {
            get
            {
                if ( this.targetCollections == null )
                {
                    this.targetCollections = new List<Infragistics.Controls.Charts.IndexCollection>( );
                } 
                return this.targetCollections;
            }
        }
        
        #endregion //Properties

        #region Overrides

        #region InsertItem

        /// <summary>
        /// Inserts an item into the collection at the specified index. Note that if the
        /// item already exists in the collection, it is not added and no events are fired.
        /// </summary>
        /// <param name="index">Item's index</param>
        /// <param name="item">The item that will be added</param>
        protected override void InsertItem( int index, int item )
        {
            if ( !this.Contains( item ))
            {
                base.InsertItem( index, item );

                if ( this.hasTargetCollectionsAttached )
                {
                    foreach ( Infragistics.Controls.Charts.IndexCollection targetCollection in this.TargetCollections )
                    {
                        targetCollection.Insert( index, item );
                    }
                }
            }            
        }

        #endregion //InsertItem

        #region ClearItems

        /// <summary>
        /// Clears all the items from the collection.
        /// </summary>
        protected override void ClearItems( )
        {
            base.ClearItems( );

            if ( this.hasTargetCollectionsAttached )
            {
                foreach ( Infragistics.Controls.Charts.IndexCollection targetCollection in this.TargetCollections )
                {
                    targetCollection.Clear( );
                }
            }
        }

        #endregion //ClearItems

        #region RemoveItem

        /// <summary>
        /// Removes the item happening at index location
        /// </summary>
        /// <param name="index">index of item to remove</param>
        protected override void RemoveItem( int index )
        {
            int item = this[ index ];
            base.RemoveItem( index );

            if ( this.hasTargetCollectionsAttached )
            {
                foreach ( Infragistics.Controls.Charts.IndexCollection targetCollection in this.TargetCollections )
                {
                    targetCollection.Remove( item );
                }
            }
        }

        #endregion //RemoveItem

        #region SetItem

        /// <summary>
        /// Replaces the item at the specified index.
        /// </summary>
        /// <param name="index">Item's index</param>
        /// <param name="item">The new item</param>
        protected override void SetItem( int index, int item )
        {
            if ( this.Contains( item ))
            {                
                // just remove the item first and then insert it back in. 
                // this will make sure that all the clever operations
                // in InsertItem happen, e.g. targetCollections get '
                // updated correctly
                this.Remove( item );
                if ( this.hasTargetCollectionsAttached )
                {
                    foreach ( Infragistics.Controls.Charts.IndexCollection targetCollection in this.TargetCollections )
                    {
                        targetCollection.Remove( item );
                    }
                }

                this.InsertItem( index, item );
            }
            else
            {
                int oldItem = this[ index ];
                base.SetItem( index, item );
                if ( this.hasTargetCollectionsAttached )
                {
                    foreach ( Infragistics.Controls.Charts.IndexCollection targetCollection in this.TargetCollections )
                    {
                        targetCollection.Remove( oldItem );
                        targetCollection.Insert( index, item );
                    }
                }
            }           
        }

        #endregion //SetItem

        #endregion //Overrides
        
        #region hidden methods        

        private bool hasTargetCollectionsAttached = false;
        
        internal void AddTargetCollection( Infragistics.Controls.Charts.IndexCollection targetCollection )
        {
            if ( targetCollection == null )
            {
                return;
            }

            this.TargetCollections.Add( targetCollection );

            this.hasTargetCollectionsAttached = true;

            // Sync target collection
            this.SyncTargetCollection( targetCollection );

        }

        internal void RemoveTargetCollection( Infragistics.Controls.Charts.IndexCollection targetCollection )
        {
            if ( targetCollection == null )
            {
                return;
            }

            if ( this.TargetCollections.Contains( targetCollection ))
            {
                this.TargetCollections.Remove( targetCollection );
                this.hasTargetCollectionsAttached = this.TargetCollections.Count > 0;
            }
        }

        private void SyncTargetCollection( Infragistics.Controls.Charts.IndexCollection targetCollection )
        {
            targetCollection.Clear( );

            foreach ( int currentItem in this )
            {
                targetCollection.Add( currentItem );
            }
        }

        #endregion //hidden methods
    }
}
