/*
 * The base of a scratch pad: the host hands it a node through SetNode, slot 0 of m_nodeRef holds a
 * node of the pad's type, and the pad is refreshed whenever an undo group ends.
 */
using System;
using System.Windows.Forms;

namespace LanroRen
{
	public class hkScratchPadBase : UserControl
	{
		protected hkRefList<object> m_nodeRef = new hkRefList<object>();
		protected bool m_initializing;
		Type m_nodeType;
		Action m_onNodeSet;
		Action m_onRefresh;

		protected void Init(Type nodeType, hkScratchPadBar bar, Action onNodeSet, Action onRefresh)
		{
			m_nodeType = nodeType;
			m_onNodeSet = onNodeSet;
			m_onRefresh = onRefresh;
			hkUndoSystem.GroupEnded += UndoGroupEnded;
		}

		public void SetNode(object node)
		{
			if (!m_nodeType.IsInstanceOfType(node))
				return;

			m_nodeRef.SetRef(0, node);
			m_onNodeSet();
		}

		void UndoGroupEnded()
		{
			if (m_nodeRef.QuickDeref(0) != null && !m_initializing)
				m_onRefresh();
		}

		protected override void Dispose(bool disposing)
		{
			hkUndoSystem.GroupEnded -= UndoGroupEnded;
			base.Dispose(disposing);
		}
	}
}
