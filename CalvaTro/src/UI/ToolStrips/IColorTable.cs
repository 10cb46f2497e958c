/*
 * Declares the read-only colors a color scheme supplies, grouped by the area they paint: tab
 * strip, menu strip, secondary and find tool strips, monitor panel, context menu, and general text
 * and borders. An implementation returns one Color per property.
 */
using System.Drawing;

namespace CalvaTro.UI.ToolStrips {
	//Encapsulates a color table for a color scheme.
	public interface IColorTable {
		#region TabStrip
		Color TabStripBorder { get; }
		Color TabStripBackground { get; }
		/// <summary>
		/// The selected tab has a begin and end color pair as well as the single
		/// SelectedTabBackground color below.
		/// </summary>
		Color SelectedTabBackgroundBegin { get; }
		Color SelectedTabBackgroundEnd { get; }
		Color SelectedTabBackground { get; }
		Color FocusedTabBackground { get; }
		Color SelectedTabShadow { get; }
		#endregion

		#region MenuStrip
		Color MenuStripFirstUnderline { get; }
		Color MenuStripSecondUnderline { get; }
		Color MenuStripBackground { get; }
		Color MenuStripImageMargin { get; }
		#endregion

		#region Secondary ToolStrip
		Color SecondaryToolStripBorder { get; }
		Color SecondaryToolStripBackground { get; }
		#endregion

		#region Find ToolStrip
		Color FindToolStripBorder { get; }
		Color FindToolStripBackground { get; }
		Color FindToolStripImageMargin { get; }
		#endregion

		#region Monitor Panel
		Color MonitorPanelBackground { get; }
		#endregion

		#region Context Menu
		Color ContextMenuImageMargin { get; }
		#endregion

		#region General
		Color Text { get; }
		Color TabText { get; }
		Color SelectedTabText { get; }
		Color Border { get; }
		Color BorderDark { get; }
		#endregion
	}
}
