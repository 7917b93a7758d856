/*
 * Holds the standard animations that pickers offer and the animation set in use, with the lookup
 * from each source animation to the target that the set maps it to.
 */
using System.Collections.Generic;

namespace LanroRen
{
	public static class hkDataStore
	{
		public static readonly List<hkAnimation> StandardAnimations = new List<hkAnimation>();
		public static readonly Dictionary<hkAnimation, hkAnimation> AnimationMap = new Dictionary<hkAnimation, hkAnimation>();
		public static hkAnimationSet AnimationSet;

		public static void SelectAnimationSet(bool rebuild)
		{
			if (!rebuild || AnimationSet == null)
				return;

			AnimationMap.Clear();
			for (int j = 0; j < AnimationSet.FromAnimations.RefCount; ++j)
			{
				hkAnimation from = AnimationSet.FromAnimations.QuickDeref(j);
				hkAnimation to = AnimationSet.ToAnimations.QuickDeref(j);
				if (from != null && to != null)
					AnimationMap[from] = to;
			}
		}
	}
}
