/*
 * Brackets the edits made between BeginGroup and EndGroup as one named step on the undo history.
 * Groups may nest; the outermost EndGroup closes the step and tells open pads through GroupEnded.
 */
using System;
using System.Collections.Generic;

namespace LanroRen
{
	public static class hkUndoSystem
	{
		public static readonly List<string> History = new List<string>();
		public static event Action GroupEnded;
		static int m_depth;

		public static void BeginGroup(string name)
		{
			++m_depth;
		}

		public static void EndGroup(string name)
		{
			if (--m_depth > 0)
				return;

			History.Add(name);
			if (GroupEnded != null)
				GroupEnded();
		}
	}
}
