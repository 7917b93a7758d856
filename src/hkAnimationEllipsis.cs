/*
 * Shows the name of refs[index]; its "..." button picks one of the data store's standard animations
 * in a modal list and sets refs[index] to it inside one undo group.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanroRen
{
	public class hkAnimationEllipsis : Label
	{
		hkRefList<hkAnimation> m_refs;
		int m_index;
		/// <summary>
		/// Passed to both BeginGroup and EndGroup; the outermost EndGroup appends it to the undo
		/// history.
		/// </summary>
		string m_undoName;

		public hkAnimationEllipsis(hkRefList<hkAnimation> refs, int index, string undoName)
		{
			m_refs = refs;
			m_index = index;
			m_undoName = undoName;
			// QuickDeref answers null for a slot past the end, so such an index shows an empty
			// label instead of throwing.
			hkAnimation animation = refs.QuickDeref(index);
			Text = animation != null ? animation.Name : "";
			TextAlign = ContentAlignment.MiddleLeft;
			ChildButton.Text = "...";
			ChildButton.Width = 24;
			ChildButton.Dock = DockStyle.Right;
			ChildButton.Click += new EventHandler(ChildButton_Click);
			Controls.Add(ChildButton);
		}

		/// <summary>
		/// Created by its initializer before the constructor body runs, and public so a caller can
		/// press it with PerformClick.
		/// </summary>
		public Button ChildButton { get; } = new Button();

		void ChildButton_Click(object sender, EventArgs e)
		{
			using (Form picker = new Form())
			{
				ListBox list = new ListBox();
				list.Dock = DockStyle.Fill;
				list.DisplayMember = "Name";
				list.Items.AddRange(hkDataStore.StandardAnimations.ToArray());
				// If the current reference is null or not a standard animation, no row is
				// selected.
				list.SelectedItem = m_refs.QuickDeref(m_index);
				Button ok = new Button();
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				ok.Dock = DockStyle.Bottom;
				Button cancel = new Button();
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.Dock = DockStyle.Bottom;
				picker.Text = "Pick a Standard Animation";
				picker.AcceptButton = ok;
				picker.CancelButton = cancel;
				picker.Controls.AddRange(new Control[] { list, ok, cancel });

				// Cancel, closing the window, or OK with no row selected all return before any
				// undo group opens, so nothing is recorded.
				if (picker.ShowDialog(this) != DialogResult.OK || list.SelectedItem == null)
					return;

				hkAnimation chosen = (hkAnimation)list.SelectedItem;
				hkUndoSystem.BeginGroup(m_undoName);
				m_refs.SetRef(m_index, chosen);
				Text = chosen.Name;
				// Only the outermost EndGroup records m_undoName and raises GroupEnded, which
				// calls the refresh of each scratch pad that holds a node and isn't initializing.
				hkUndoSystem.EndGroup(m_undoName);
			}
		}
	}
}
