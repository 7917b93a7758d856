/*
 * Shows the names of referenced nodes in grid cells.
 */
using System.Windows.Forms;

namespace LanroRen
{
	public static class hkNameEditHelper
	{
		public static void ShowTargetNameInCell(DataGridViewCell cell, hkRefList<hkAnimation> refs, int index, string kind)
		{
			hkAnimation target = refs.QuickDeref(index);
			cell.Value = target != null ? target.Name : "<missing " + kind + ">";
		}
	}
}
