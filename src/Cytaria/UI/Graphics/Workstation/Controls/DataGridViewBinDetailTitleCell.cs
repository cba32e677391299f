/*
 * Draws a four-line title inside a grid cell: a bold first line, then three indented regular
 * lines, each kept to one line and cut with an ellipsis. The four texts are plain properties that
 * the constructors set and Clone copies. Both fonts are derived from the owning grid's font, so
 * they cannot exist while the cell has no grid. They are built lazily in Paint once the cell is
 * attached, and Paint lets the base cell draw before drawing the lines over it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	/// <summary>
	/// DataGridViewBinDetailTitleCell
	/// </summary>
	public class DataGridViewBinDetailTitleCell : DataGridViewTextBoxCell
	{
		private Font m_font1;   // 第1行表示フォント
		private Font m_font2;   // 第2行以降表示フォント

		/// <summary>
		/// コンストラクター
		/// </summary>
		public DataGridViewBinDetailTitleCell()
		{
			LineText4 = "";
			LineText3 = "";
			LineText2 = "";
			LineText1 = "";
			Init("", "", "", "");
		}

		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="lineText1">第1行のテキスト</param>
		/// <param name="lineText2">第2行のテキスト</param>
		/// <param name="lineText3">第3行のテキスト</param>
		/// <param name="lineText4">第4行のテキスト</param>
		public DataGridViewBinDetailTitleCell(string lineText1, string lineText2, string lineText3, string lineText4)
		{
			LineText4 = "";
			LineText3 = "";
			LineText2 = "";
			LineText1 = "";

			Init(lineText1, lineText2, lineText3, lineText4);
		}

		/// <summary>
		/// 初期化処理
		/// </summary>
		/// <param name="lineText1">第1行のテキスト</param>
		/// <param name="lineText2">第2行のテキスト</param>
		/// <param name="lineText3">第3行のテキスト</param>
		/// <param name="lineText4">第4行のテキスト</param>
		private void Init(string lineText1, string lineText2, string lineText3, string lineText4)
		{
			this.InitFont();
			this.LineText1 = lineText1;
			this.LineText2 = lineText2;
			this.LineText3 = lineText3;
			this.LineText4 = lineText4;
		}

		/// <summary>
		/// フォント初期化処理
		/// </summary>
		private void InitFont()
		{
			// Does nothing while the cell has no grid, which is the usual case inside the
			// constructors; Paint calls this again once a grid exists.
			if (this.DataGridView != null)
			{
				m_font1 = new Font(this.DataGridView.Font, FontStyle.Bold);
				m_font2 = new Font(this.DataGridView.Font, FontStyle.Regular);
			}
		}

		#region プロパティ定義

		/// 第1行のテキスト
		public string LineText1
		{
			get;
			set;
		}

		/// 第2行のテキスト
		public string LineText2
		{
			get;
			set;
		}

		/// 第3行のテキスト
		public string LineText3
		{
			get;
			set;
		}

		/// 第4行のテキスト
		public string LineText4
		{
			get;
			set;
		}
		#endregion //プロパティ定義

		#region 公開メソッド定義

		/// クローンの実装
		public override object Clone()
		{
			// base.Clone creates the new cell, but the line texts must be copied here; the fonts
			// are not copied, and the clone's Paint rebuilds them.
			DataGridViewBinDetailTitleCell dataGridViewCell =
				(DataGridViewBinDetailTitleCell)base.Clone();

			dataGridViewCell.LineText1 = this.LineText1;
			dataGridViewCell.LineText2 = this.LineText2;
			dataGridViewCell.LineText3 = this.LineText3;
			dataGridViewCell.LineText4 = this.LineText4;

			return dataGridViewCell;
		}

		#endregion

		#region 継承メソッドのオーバーライド定義

		protected override void Paint
		(
			System.Drawing.Graphics graphics,
			Rectangle clipBounds,
			Rectangle cellBounds,
			int rowIndex,
			DataGridViewElementStates cellState,
			object value,
			object formattedValue,
			string errorText,
			DataGridViewCellStyle cellStyle,
			DataGridViewAdvancedBorderStyle advancedBorderStyle,
			DataGridViewPaintParts paintParts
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

			// A cell without a grid has no font to derive from, so only the base painting happens.
			if (this.DataGridView == null)
			{
				return;
			}

			System.Drawing.Graphics g = graphics;
			if (m_font1 == null || m_font2 == null)
			{
				this.InitFont();
			}

			// The left inset and the width reduction come from the grid control's Margin, not from
			// the cell style padding.
			Padding padding = this.DataGridView.Margin;
			int offsetY		= cellBounds.Y;
			Font font		= m_font1;
			string text		= "";
			int offsetX		= 0;
			for (int i = 0; i < 4; i++)
			{
				if (i == 0)
				{
					offsetX = 0;
					font = m_font1;
					text = this.LineText1;
				}
				else if (i == 1)
				{
					offsetX = 8;
					font = m_font2;
					text = this.LineText2;
				}
				else if (i == 2)
				{
					offsetX = 8;
					font = m_font2;
					text = this.LineText3;
				}
				else if (i == 3)
				{
					offsetX = 8;
					font = m_font2;
					text = this.LineText4;
				}

				// Each line starts 2 pixels below the previous one and is its font height plus 2
				// tall; with a 12-pixel font, the lines start at Y+2, Y+18, Y+34 and Y+50.
				offsetY += 2;

				Rectangle rect = new Rectangle
				(
						  offsetX + cellBounds.X + padding.Left
						, offsetY
						, cellBounds.Width - padding.Horizontal
						, (int)font.GetHeight() + 2
				);
				offsetY += rect.Height;

				using (Brush cellTextBrush = new SolidBrush(cellStyle.ForeColor))
				{
					StringFormat stringFormat = new StringFormat()
					{
						Alignment = StringAlignment.Near,
						LineAlignment = StringAlignment.Near,
						FormatFlags = StringFormatFlags.NoWrap,
						Trimming = StringTrimming.EllipsisCharacter,
					};

					g.DrawString(text, font, cellTextBrush, rect, stringFormat);
				}
			}
		}

		#endregion //継承メソッドのオーバーライド定義
	}
}
