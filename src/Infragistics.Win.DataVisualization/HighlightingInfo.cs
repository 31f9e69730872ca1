/*
 * Exposes a chart highlighting record through a wrapper with no state of its own; each property
 * reads or writes the wrapped internal object, so both sides see the same values.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Contains information about what to highlight.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscate]
    public class HighlightingInfo
	{
		#region Member Variables

        /// <summary>
        /// Set once in the constructor and shared with the chart, not copied.
        /// </summary>
        private readonly Infragistics.Controls.Charts.HighlightingInfo internalHighlightingInfo;

		#endregion // Member Variables

		#region Constructor

		internal HighlightingInfo
            (
            Infragistics.Controls.Charts.HighlightingInfo internalHighlightingInfo
            )
		{
            this.internalHighlightingInfo = internalHighlightingInfo;
		}

		#endregion // Constructor

		#region Public Properties

        public int StartIndex
        {
            get { return this.internalHighlightingInfo.StartIndex; }
            set { this.internalHighlightingInfo.StartIndex = value; }
        }


        public int EndIndex
        {
            get { return this.internalHighlightingInfo.EndIndex; }
            set { this.internalHighlightingInfo.EndIndex = value; }
        }

        
        public HighlightingState State
        {
            get { return (HighlightingState)this.internalHighlightingInfo.State; }
            set 
            { 
               // Rejects values outside the public enum, such as (HighlightingState)99, before
               // anything is written.
               if(!Enum.IsDefined(typeof(HighlightingState), value))
                {
				    throw new System.ComponentModel.InvalidEnumArgumentException("value", (int)value, typeof(HighlightingState));
                }
                // The cast goes by underlying number, so public and internal members pair up only
                // by value.
                this.internalHighlightingInfo.State = (Infragistics.Controls.Charts.HighlightingState)value;
            }
        }

        
        public double Progress
        {
            get { return this.internalHighlightingInfo.Progress; }
            set { this.internalHighlightingInfo.Progress = value; }
        }


        public bool IsMarker
        {
            get { return this.internalHighlightingInfo.IsMarker; }
            set { this.internalHighlightingInfo.IsMarker = value; }
        }


        public Series Series
        {
            // The internal series must be set and its ExternalObject must be a Series, or this
            // access or cast throws.
            get { return (Series)this.internalHighlightingInfo.Series.ExternalObject; }
        }

        /// <summary>
        /// Gives library code the internal series directly, skipping the ExternalObject lookup.
        /// </summary>
        internal Infragistics.Controls.Charts.Series SeriesInternal
        {
            get { return this.internalHighlightingInfo.Series; }
        }

		#endregion // Public Properties
    }
}
