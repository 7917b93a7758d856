/*
 * A scratch pad's title bar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LanroRen
{
	public class hkScratchPadBar : Label
	{
		public hkScratchPadBar()
		{
			// Keeps the inherited font family but fixes the size at 12 points and the style at
			// bold.
			Font = new Font(Font.FontFamily, 12, FontStyle.Bold);
			TextAlign = ContentAlignment.MiddleLeft;
		}

		public string TitleString
		{
			get { return Text; }
			set { Text = value; }
		}
	}
}
