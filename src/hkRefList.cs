/*
 * A list of references to nodes. QuickDeref answers null for a slot past the end, so a shorter list
 * reads as missing entries; Deref expects the slot to be there. SetRef grows the list to the slot.
 */
using System.Collections.Generic;

namespace LanroRen
{
	public class hkRefList<T> where T : class
	{
		readonly List<T> m_refs = new List<T>();

		public int RefCount
		{
			get { return m_refs.Count; }
		}

		public T QuickDeref(int index)
		{
			return index < m_refs.Count ? m_refs[index] : null;
		}

		public T Deref(int index)
		{
			return m_refs[index];
		}

		public void SetRef(int index, T node)
		{
			while (m_refs.Count <= index)
			{
				m_refs.Add(null);
			}
			m_refs[index] = node;
		}

		public void RemoveRefAt(int index)
		{
			m_refs.RemoveAt(index);
		}
	}
}
