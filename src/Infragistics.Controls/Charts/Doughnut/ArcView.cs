using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Components;

namespace Infragistics.Controls.Charts
{
	internal class ArcView : PieChartBaseView
	{
		#region Declarations and Constructor

		// The related Arc
		protected Arc ArcModel { get; set; }

		public ArcView(Arc model) : base(model)
		{
			this.ArcModel = model;
		}

		public void OnRingChanged(Ring oldRing, Ring newRing)
		{
			this.ToolTipContext.Series = this.ArcModel.Ring.RingSeries;
		}

		internal Slice GetActiveSlice()
		{
			return this.ActiveSlice;
		}

		#endregion //Declarations and Constructor

		#region Brushing

		public void UpdateFont()
		{
			this.FontBrush = new Brush();
			var container = (ComponentContainer)this.ViewManager.GetContainer();
			this.Font = FontUtil.GetFont(container);
		}

		#endregion //Brushing
	}
}
