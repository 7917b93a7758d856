/*
 * Edits an animation set in a two-column grid where row j pairs the pickable source entry
 * FromAnimations[j] with the name of ToAnimations[j]. Populate rebuilds the grid from the set, and
 * the remove button edits the set inside one undo group, marks the parent file dirty, repopulates,
 * then calls hkDataStore.SelectAnimationSet.
 */
using System;
using System.Windows.Forms;
using CustomControls;

namespace LanroRen
{
	public partial class hkAnimationSetEditor : hkScratchPadBase
	{
		public hkAnimationSetEditor()
		{
			InitializeComponent();

			Init(typeof(hkAnimationSet), scratchPadBar, Populate, Populate);
		}

		protected hkAnimationSet GetAnimSet()
		{
			return m_nodeRef.QuickDeref(0) as hkAnimationSet;
		}

		protected void Populate()
		{
			m_initializing = true;
		
			hkAnimationSet animSet = GetAnimSet();
			TheGrid.BackgroundColor = System.Drawing.Color.FromArgb(155, 155, 155);

			TheGrid.ClearAll();

			// Rows.Add(int) throws for a count below one, so an empty set adds no rows.
			if ( animSet.ToAnimations.RefCount > 0 )
			{
				TheGrid.Rows.Add(animSet.ToAnimations.RefCount);
			}

			for (int j = 0; j < animSet.ToAnimations.RefCount; ++j)
			{
				hkAnimationEllipsis ellipsis = new hkAnimationEllipsis(animSet.FromAnimations, j, "Animation Set \"To\" Mapping Changed");
				ellipsis.ChildButton.Click += new System.EventHandler(ellipsisButton_Click);

				TheGrid.AddControl(ellipsis, 0, j);

				TheGrid[0,j].Tag = j;

				hkNameEditHelper.ShowTargetNameInCell(TheGrid[1,j], animSet.ToAnimations, j, "node");
			}	

			TheGrid.Invalidate();
			m_initializing = false;
		}

		void MaybeRebuild()
		{
			hkDataStore.SelectAnimationSet(true);
		}

		void ellipsisButton_Click(object sender, EventArgs e)
		{
			MaybeRebuild();
		}

		private void removeMappingButton_Click(object sender, EventArgs e)
		{
			if (TheGrid.CurrentCell == null)
				return;

			hkAnimationSet animSet = GetAnimSet();

			int i = TheGrid.CurrentCell.RowIndex;

			if (i >= 0 && i < animSet.FromAnimations.RefCount)
			{
				// A null target means a missing entry: both lists lose index i together so the
				// pairs stay aligned.
				if (animSet.ToAnimations.QuickDeref(i) == null)
				{
					// This is a missing mapping, delete it instead
					hkUndoSystem.BeginGroup("Remove Missing Entry From Animation Set");
					animSet.FromAnimations.RemoveRefAt(i);
					animSet.ToAnimations.RemoveRefAt(i);
					animSet.ParentFile.Deref(0).Dirty = true;
					hkUndoSystem.EndGroup("Remove Missing Entry From Animation Set");
				}
				else
				{
					// Null out the from animation
					hkUndoSystem.BeginGroup("Remove Mapping From Animation Set");
					// Only the source is cleared; the target stays, so the row remains.
					animSet.FromAnimations.SetRef(i, null);
					animSet.ParentFile.Deref(0).Dirty = true;
					hkUndoSystem.EndGroup("Remove Mapping From Animation Set");
				}

				Populate();

				// Reselects the same row index; after removing row 1 of three from both lists,
				// this lands on what was row 2.
				TheGrid.MoveToCell(0, i, true);

				TheGrid.Update();
				MaybeRebuild();
			}
		}
	}
}
