/*
 * Opens the animation set editor on a small sample set: three pairs, the second with a missing target.
 */
using System;
using System.Windows.Forms;

namespace LanroRen
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			// These four names become the data store's standard animations, which the "..."
			// pickers list; the loop below uses only the first three as sources, so Jump can only
			// be picked.
			foreach (string name in new[] { "Idle", "Walk", "Run", "Jump" })
			{
				hkDataStore.StandardAnimations.Add(new hkAnimation { Name = name });
			}

			hkAnimationSet set = new hkAnimationSet();
			set.ParentFile.SetRef(0, new hkFile());
			string[] targets = { "Knight Idle", null, "Knight Run" };
			for (int j = 0; j < targets.Length; ++j)
			{
				set.FromAnimations.SetRef(j, hkDataStore.StandardAnimations[j]);
				// SetRef grows ToAnimations even for a null target, so both lists end with
				// RefCount 3 and index j pairs the same rows.
				set.ToAnimations.SetRef(j, targets[j] == null ? null : new hkAnimation { Name = targets[j] });
			}
			hkDataStore.AnimationSet = set;
			// Passing true rebuilds AnimationMap from the stored set, skipping the null target, so
			// it maps Idle and Run only.
			hkDataStore.SelectAnimationSet(true);

			hkAnimationSetEditor editor = new hkAnimationSetEditor();
			editor.SetNode(set);
			Form form = new Form();
			form.Text = "Animation Set Editor";
			form.ClientSize = editor.Size;
			form.Controls.Add(editor);
			Application.Run(form);
		}
	}
}
