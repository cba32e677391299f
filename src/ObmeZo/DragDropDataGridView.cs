/*
 * Records one drag from a DataGridView: the source grid's hash code, the dragged indexes, a list
 * of tags and a caller-defined Type object. EventDragDropCompleteArgs carries a from index and a
 * to index, both -1 until assigned.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ObmeZo
{
	// DataGridViewのDragDrop用

	public class DragDropDataGridView
	{
		// DataGridViewのハッシュコード
		public int DataGridHashCode { get; internal set; } = 0; // アクセッサ

		// ドラッグ開始のとき、選択したセルの Indexリスト
		private System.Collections.Generic.List<int> m_DragIndexes = new System.Collections.Generic.List<int>();

		private System.Collections.Generic.List<object> m_Tags = new System.Collections.Generic.List<object>();

		public DragDropDataGridView(DataGridView dataGridView, object type)
		{
			// Keeps only the grid's hash code, not a reference to the grid itself.
			DataGridHashCode = dataGridView.GetHashCode();
			Type = type;
		}

		public System.Collections.Generic.List<int> DragIndexes // ドラッグ開始のとき、選択したセルの Indexリスト
		{
			get { return m_DragIndexes; }
			set { m_DragIndexes = value; }
		}

		public int DragCount // ドラッグ対象数
		{
			get { return m_DragIndexes.Count(); }
		}

		public System.Collections.Generic.List<object> Tags
		{
			get { return m_Tags; }
			set { m_Tags = value; }
		}

		public object Type;
	}

	public class EventDragDropCompleteArgs : EventArgs
	{
		public int FromIndex = -1;
		/// <summary>
		/// -1 marks an index that has not been assigned.
		/// </summary>
		public int ToIndex   = -1;
	}
}
