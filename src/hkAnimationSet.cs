/*
 * The nodes an animation set editor works on: a set pairs FromAnimations[j] with ToAnimations[j]
 * and belongs to the file in ParentFile slot 0.
 */
namespace LanroRen
{
	public class hkAnimation
	{
		public string Name { get; set; }
	}

	public class hkFile
	{
		public bool Dirty;
	}

	public class hkAnimationSet
	{
		public readonly hkRefList<hkAnimation> FromAnimations = new hkRefList<hkAnimation>();
		public readonly hkRefList<hkAnimation> ToAnimations = new hkRefList<hkAnimation>();
		public readonly hkRefList<hkFile> ParentFile = new hkRefList<hkFile>();
	}
}
