/*
 * A grid that hosts controls over its cells and keeps them there as it lays out or scrolls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
	public class hkDataGridView : DataGridView
	{
		readonly Dictionary<Control, Point> m_hosted = new Dictionary<Control, Point>();

		// The last column fills the width left when the grid is first shown.
		public bool FixLastColumnOnFirstShow { get; set; }

		// That width leaves room for a vertical scroll bar.
		public bool UseDummyScrollbar { get; set; }

		public void ClearAll()
		{
			Rows.Clear();
			foreach (Control control in m_hosted.Keys)
			{
				Controls.Remove(control);
				// The control may be the one whose click set off this refresh: dispose it once that click is over.
				if (IsHandleCreated)
					BeginInvoke(new MethodInvoker(control.Dispose));
				else
					control.Dispose();
			}
			m_hosted.Clear();
		}

		public void AddControl(Control control, int column, int row)
		{
			m_hosted[control] = new Point(column, row);
			Controls.Add(control);
			control.Bounds = GetCellDisplayRectangle(column, row, true);
		}

		// Makes the cell current; a cell outside the grid leaves no cell current.
		public void MoveToCell(int column, int row, bool clearSelection)
		{
			if (clearSelection)
				ClearSelection();

			bool inside = column >= 0 && column < ColumnCount && row >= 0 && row < RowCount;
			CurrentCell = inside ? this[column, row] : null;
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (!FixLastColumnOnFirstShow || ColumnCount == 0)
				return;

			int width = ClientSize.Width - (UseDummyScrollbar ? SystemInformation.VerticalScrollBarWidth : 0);
			for (int c = 0; c < ColumnCount - 1; ++c)
			{
				width -= Columns[c].Width;
			}
			DataGridViewColumn last = Columns[ColumnCount - 1];
			last.Width = Math.Max(width, last.MinimumWidth);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (KeyValuePair<Control, Point> hosted in m_hosted)
			{
				hosted.Key.Bounds = GetCellDisplayRectangle(hosted.Value.X, hosted.Value.Y, true);
			}
		}
	}
}
