/*
 * Draws a thumbnail with optional text in a grid cell by handing the drawing to one renderer
 * object that each cell owns. The styling properties pass straight through to that renderer, and
 * DrawStyle maps Clip or Playlist onto whether an outer line is drawn. Paint picks the renderer's
 * cursor, custom or default mode from the selection and focus state, then renders into the cell
 * bounds. A cell marked invalid draws no thumbnail and reports no draggable area.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	/// <summary>
	/// DataGridViewTextBoxCell派生のDataGridViewIconViewCell
	/// </summary>
	public class DataGridViewIconViewCell : DataGridViewTextBoxCell
	{
		public enum DrawStyleMode
		{
			Clip,		// クリップ
			Playlist,	// プレイリスト
		}

		/// <summary>
		/// Defaults to Clip, the first enum member, so a new cell starts with no outer line.
		/// </summary>
		private DrawStyleMode	m_drawStyle;
		private bool			m_validCell = true;	//! 2012_10_18.added:<有効なセル>

		/// <summary>
		/// Each cell owns one renderer, and every property below reads or writes straight through
		/// to it, so Clone copies those settings into the new cell's renderer.
		/// </summary>
		CynodorImageThumbnailRenderer _render = new CynodorImageThumbnailRenderer();

		/// コンストラクター
		public DataGridViewIconViewCell()
		{
			_render.OuterLineInterval = 3;
			_render.ShowText = true;

			this.UpdateDrawStyle();
		}

		/// 複製
		public override object Clone()
		{
			DataGridViewIconViewCell cell = (DataGridViewIconViewCell)base.Clone();
			cell.m_validCell = m_validCell;
			// Setting DrawStyle resets ShowOuterLine, so ShowOuterLine is copied from the source
			// afterwards, which keeps a value changed directly on the renderer.
			cell.DrawStyle = m_drawStyle;
			cell._render.OuterLineInterval = _render.OuterLineInterval;
			cell._render.ShowText = _render.ShowText;
			cell._render.ShowOuterLine = _render.ShowOuterLine;
			cell.LineColor = this.LineColor;
			cell.Text = this.Text;
			cell.TextColor = this.TextColor;
			cell.TextFont = this.TextFont;
			cell.TextLines = this.TextLines;
			cell.SelectDrawColor = this.SelectDrawColor;
			return cell;
		}

		protected override void Paint
		(
			   System.Drawing.Graphics graphics
			 , Rectangle clipBounds
			 , Rectangle cellBounds
			 , int rowIndex
			 , DataGridViewElementStates cellState
			 , object value
			 , object formattedValue
			 , string errorText
			 , DataGridViewCellStyle cellStyle
			 , DataGridViewAdvancedBorderStyle advancedBorderStyle
			 , DataGridViewPaintParts paintParts
		)
		{
			base.Paint
			(
				  graphics
				, clipBounds
				, cellBounds
				, rowIndex
				, cellState
				, value
				, formattedValue
				, errorText
				, cellStyle
				, advancedBorderStyle
				, paintParts
			);

			// クリアする情報量を押さえる為最小矩形分をDrawImageすれば良しとする。
			if ((paintParts & DataGridViewPaintParts.ContentBackground) == DataGridViewPaintParts.ContentBackground)
			{
				// 有効なセルであれば表示を行う
				if (m_validCell)
				{
					// カーソル位置がそのセル上のとき
					if (this.Selected)
					{
						// Cursor mode needs the cell to be selected, the grid focused and the
						// grid's current cell to be this very cell. A selected cell that misses
						// any of these uses Custom mode, and an unselected cell uses Default mode.
						bool bCursor = false;
						if	(
								(this.DataGridView.Focused) &&
								(this.DataGridView.CurrentCell != null) &&
								(this.DataGridView.CurrentCell.RowIndex == rowIndex) &&
								(this.DataGridView.CurrentCell.ColumnIndex == this.ColumnIndex)
							)
						{
							bCursor = true;
						}

						_render.DrawStyle = bCursor
							? CynodorImageThumbnailRenderer.DrawMode.Cursor
							: CynodorImageThumbnailRenderer.DrawMode.Custom;
					}
					else
					{
						_render.DrawStyle = CynodorImageThumbnailRenderer.DrawMode.Default;
					}

					// Runs only when the content background part is being painted and the cell is
					// valid; the renderer gets the whole cell rectangle, with no padding taken
					// off.
					_render.Renderer(graphics, cellBounds);
				}
			}
		}

		/// 描画のスタイル
		public DrawStyleMode DrawStyle
		{
			get { return m_drawStyle; }
			// Every assignment reapplies the style to the renderer, even when the value has not
			// changed.
			set
			{
				m_drawStyle = value;
				this.UpdateDrawStyle();
			}
		}

		//! 2012_10_18.added start --------
		/// <summary>
		/// 線の色
		/// </summary>
		public Color LineColor
		{
			get
			{
				return _render.LineColor;
			}
			set
			{
				_render.LineColor = value;
			}
		}

		/// <summary>
		/// テキスト
		/// </summary>
		public string Text
		{
			get
			{
				return _render.Text;
			}
			set
			{
				_render.Text = value;
			}
		}

		/// <summary>
		/// テキストの色
		/// </summary>
		public Color TextColor
		{
			get
			{
				return _render.TextColor;
			}
			set
			{
				_render.TextColor = value;
			}
		}

		/// <summary>
		/// テキスト用のフォント
		/// </summary>
		public Font TextFont
		{
			get
			{
				return _render.TextFont;
			}
			set
			{
				_render.TextFont = value;
			}
		}

		/// <summary>
		/// テキストの行数
		/// </summary>
		public int TextLines
		{
			get
			{
				return _render.TextLines;
			}
			set
			{
				_render.TextLines = value;
			}
		}

		/// <summary>
		/// 選択時に描画する背景矩形の色
		/// </summary>
		public Color SelectDrawColor
		{
			get
			{
				return _render.SelectDrawColor;
			}
			set
			{
				_render.SelectDrawColor = value;
			}
		}

		/// <summary>
		/// 有効なセル
		/// </summary>
		public bool ValidCell
		{
			get
			{
				return m_validCell;
			}
			set
			{
				m_validCell = value;
			}
		}

		/// <summary>
		/// Gives direct access to the renderer that Paint uses, for settings that have no
		/// pass-through property on this cell.
		/// </summary>
		public CynodorImageThumbnailRenderer Renderer {
			get {
				return _render;
			}
		}

		/// <summary>
		/// ドラッグ可能な領域を現したRectの中にポイントがあるかを返す。
		/// </summary>
		/// <param name="mouseClientPosition"></param>
		/// <returns></returns>
		public bool IsDraggableContains(Point mouseClientPosition)
		{
			// ドラッグを無効としている
			if (!m_validCell)
			{
				return false;
			}

			// A hit on either the thumbnail rectangle or the text rectangle held by the renderer
			// counts; the point has to be in the same coordinate space as those rectangles.
			if	(
					Renderer.ThumbnailDrawRect.Contains(mouseClientPosition) ||
					Renderer.TextDrawRect.Contains(mouseClientPosition)
				)
			{
				return true;
			}

			return false;
		}

		//! 2012_10_18.added end ----------

		/// 描画スタイルの更新
		private void UpdateDrawStyle()
		{
			// Only Clip and Playlist change the renderer; any other value leaves ShowOuterLine as
			// it was.
			switch (m_drawStyle)
			{
				// クリップ時
			case DrawStyleMode.Clip:
				_render.ShowOuterLine = false;
				break;

				// プレイリスト時
			case DrawStyleMode.Playlist:
				_render.ShowOuterLine = true;
				break;
			}
		}
	}
}
