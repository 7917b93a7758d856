/*
 * NUnit tests that drive an animation set editor inside a shown form, finding its grid, remove
 * button and title bar by control name. Show resets the static store and undo history, builds a
 * set whose sources are S0 to S3, rebuilds the lookup and shows the editor; TearDown disposes the
 * form. Remove presses the remove button after making a row current, and AnswerPicker arms a timer
 * because the picker's ShowDialog blocks the test's click until it closes.
 */
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using NUnit.Framework;

namespace LanroRen
{
	public class hkAnimationSetEditorTests
	{
		Form m_form;
		hkDataGridView m_grid;
		hkAnimationSet m_set;

		// Shows a set whose row j maps standard animation Sj to Tj, or to nothing where a target is null.
		void Show(params string[] targets)
		{
			// Both are static and shared by every test, so stale animations and history entries
			// would otherwise carry over.
			hkDataStore.StandardAnimations.Clear();
			hkUndoSystem.History.Clear();
			m_set = new hkAnimationSet();
			m_set.ParentFile.SetRef(0, new hkFile());
			// Four standard animations exist however many targets are given, so a two-row set
			// leaves S3 free to pick.
			for (int j = 0; j < 4; ++j)
			{
				hkDataStore.StandardAnimations.Add(new hkAnimation { Name = "S" + j });
			}
			for (int j = 0; j < targets.Length; ++j)
			{
				m_set.FromAnimations.SetRef(j, hkDataStore.StandardAnimations[j]);
				m_set.ToAnimations.SetRef(j, targets[j] == null ? null : new hkAnimation { Name = targets[j] });
			}
			hkDataStore.AnimationSet = m_set;
			hkDataStore.SelectAnimationSet(true);
			hkAnimationSetEditor editor = new hkAnimationSetEditor();
			m_form = new Form();
			m_form.Controls.Add(editor);
			editor.SetNode(m_set);
			m_form.Show();
			m_grid = (hkDataGridView)m_form.Controls.Find("TheGrid", true)[0];
		}

		[TearDown]
		public void Close()
		{
			m_form.Dispose();
		}

		string[] Sources()
		{
			return m_grid.Controls.OfType<hkAnimationEllipsis>().Select(e => e.Text).ToArray();
		}

		void Remove(int row)
		{
			// A negative row leaves the current cell as it is, which the empty-set test needs.
			if (row >= 0)
				m_grid.CurrentCell = m_grid[1, row];
			((Button)m_form.Controls.Find("removeMappingButton", true)[0]).PerformClick();
		}

		// Answers the modal picker once it is open: picks the named animation, or cancels for null.
		static void AnswerPicker(string name)
		{
			Timer timer = new Timer();
			timer.Tick += delegate
			{
				// A modal form exists only once the picker is open, so earlier ticks return and
				// try again.
				Form picker = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if (picker == null)
					return;
				timer.Dispose();
				ListBox list = picker.Controls.OfType<ListBox>().Single();
				// For a null name FirstOrDefault gives null, so no row is selected and Cancel is
				// pressed.
				list.SelectedItem = hkDataStore.StandardAnimations.FirstOrDefault(a => a.Name == name);
				(name == null ? picker.CancelButton : picker.AcceptButton).PerformClick();
			};
			timer.Start();
		}

		[Test]
		public void ShowsEachPairAndMissingTargets()
		{
			Show("T0", null, "T2");
			Assert.AreEqual(new[] { "S0", "S1", "S2" }, Sources());
			Assert.AreEqual(new object[] { "T0", "<missing node>", "T2" }, m_grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
			Assert.AreEqual("Animation Set Editor", m_form.Controls.Find("scratchPadBar", true)[0].Text);
		}

		[Test]
		public void EmptySetShowsNoRowsAndRemoveChangesNothing()
		{
			Show();
			Remove(-1);
			Assert.AreEqual(0, m_grid.RowCount);
			Assert.IsEmpty(hkUndoSystem.History);
			// Deref(0) works because Show always fills ParentFile slot 0.
			Assert.IsFalse(m_set.ParentFile.Deref(0).Dirty);
		}

		[Test]
		public void PickingASourceSetsItInOneUndoGroupAndCancelChangesNothing()
		{
			Show("T0", "T1");
			AnswerPicker("S3");
			// The last ellipsis is row 1's source; AnswerPicker is armed first because
			// PerformClick returns only after the dialog closes.
			m_grid.Controls.OfType<hkAnimationEllipsis>().Last().ChildButton.PerformClick();
			hkAnimation picked = hkDataStore.StandardAnimations[3];
			Assert.AreSame(picked, m_set.FromAnimations.Deref(1));
			Assert.AreEqual(new[] { "S0", "S3" }, Sources());
			Assert.AreEqual(new[] { "Animation Set \"To\" Mapping Changed" }, hkUndoSystem.History);
			// The lookup was rebuilt after the pick: S3 now maps to row 1's target T1.
			Assert.AreEqual("T1", hkDataStore.AnimationMap[picked].Name);

			AnswerPicker(null);
			m_grid.Controls.OfType<hkAnimationEllipsis>().Last().ChildButton.PerformClick();
			Assert.AreSame(picked, m_set.FromAnimations.Deref(1));
			Assert.AreEqual(1, hkUndoSystem.History.Count);
		}

		[Test]
		public void LookupSkipsPairsWithANullSourceOrTarget()
		{
			Show("T0", null, "T2");
			// Row 1 has no target and row 2 now no source, so only S0 stays a key.
			m_set.FromAnimations.SetRef(2, null);
			hkDataStore.SelectAnimationSet(true);
			Assert.AreEqual(new[] { "S0" }, hkDataStore.AnimationMap.Keys.Select(a => a.Name));
		}

		[Test]
		public void RemovingAMissingEntryRemovesTheRow()
		{
			Show("T0", null, "T2", null);
			Remove(1);
			Assert.AreEqual(new[] { "S0", "S2", "S3" }, Sources());
			// Row 1 of four is gone, and the current cell moves to the row that followed it.
			Assert.AreEqual(1, m_grid.CurrentCell.RowIndex);
			Assert.AreEqual(new[] { "Remove Missing Entry From Animation Set" }, hkUndoSystem.History);
			Assert.IsTrue(m_set.ParentFile.Deref(0).Dirty);

			Remove(2);
			// Removing row 2 of the three remaining, the last one, leaves two slots and no current
			// cell.
			Assert.AreEqual(2, m_set.ToAnimations.RefCount);
			Assert.IsNull(m_grid.CurrentCell);
		}

		[Test]
		public void RemovingAMappingClearsOnlyItsSource()
		{
			Show("T0", "T1");
			Remove(0);
			// This row had a target, so it stays: its source label is empty while its target cell
			// still reads T0.
			Assert.AreEqual(new[] { "", "S1" }, Sources());
			Assert.AreEqual("T0", m_grid[1, 0].Value);
			Assert.IsNull(m_set.FromAnimations.QuickDeref(0));
			Assert.AreEqual(new[] { "Remove Mapping From Animation Set" }, hkUndoSystem.History);
			Assert.IsTrue(m_set.ParentFile.Deref(0).Dirty);
			Assert.IsFalse(hkDataStore.AnimationMap.Keys.Any(a => a.Name == "S0"));
		}
	}
}
