/*
 * Draws a playlist entry in a grid cell: a bold line with the event name, then two regular lines
 * that each pair a label with a value, one for the cue time code and one for the duration time
 * code. The labels default to "Cue:" and "Dur:" and can be replaced. The two fonts come from the
 * owning grid's font and are created lazily in Paint once the cell is attached. Paint lets the
 * base cell draw first, then lays out the title and the two detail rows from top to bottom inside
 * the grid's Margin.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Controls
{
	/// <summary>
	/// DataGridViewPlaylistTitleCell
	/// </summary>
	public class DataGridViewPlaylistTitleCell : DataGridViewTextBoxCell
	{
		private Font	m_TitleFont;				// タイトル用のフォント
		private Font	m_DetailsFont;				// 詳細用のフォント

		public DataGridViewPlaylistTitleCell()
		{
			CueTimeCode = "";
			EventName = "";

			this.Init("", "", "");
		}

		public DataGridViewPlaylistTitleCell(string eventName, string cueTimeCode, string durTimeCode)
		{
			CueTimeCode = "";
			EventName = "";

			this.Init(eventName, cueTimeCode, durTimeCode);
		}

		private void Init(string eventName, string cueTimeCode, string durTimeCode)
		{
			// Usually does nothing here, because a freshly constructed cell has no grid yet.
			this.InitFont();

			EventName = eventName;
			CueTimeCode = cueTimeCode;
			m_DurTimeCode = durTimeCode;
		}

		private void InitFont()
		{
			if (this.DataGridView != null)
			{
				m_TitleFont		= new Font(this.DataGridView.Font, FontStyle.Bold);
				m_DetailsFont	= new Font(this.DataGridView.Font, FontStyle.Regular);
			}
		}

		#region プロパティ定義

		/// Event Name
		public string EventName{ get; set; }

		/// Cue Time Code
		public string CueTimeCode{ get; set; }

		private string m_CueTimeCodeTitle = "Cue:";
		/// Cue Time Code Title
		public string CueTimeCodeTitle
		{
			get { return m_CueTimeCodeTitle; }
			set { m_CueTimeCodeTitle = value; }
		}

		private string m_DurTimeCode = "";
		/// Duration Time Code
		public string DurTimeCode
		{
			get { return m_DurTimeCode; }
			set { m_DurTimeCode = value; }
		}

		private string m_DurTimeCodeTitle = "Dur:";
		/// Duration Time Code Title
		public string DurTimeCodeTitle
		{
			get { return m_DurTimeCodeTitle; }
			set { m_DurTimeCodeTitle = value; }
		}
		#endregion //プロパティ定義

		#region 公開メソッド定義

		/// クローンの実装
		public override object Clone()
		{
			DataGridViewPlaylistTitleCell dataGridViewCell =
				(DataGridViewPlaylistTitleCell)base.Clone();

			// The label texts are not copied, so a clone shows the default labels unless they are
			// set again.
			dataGridViewCell.EventName 		= this.EventName;
			dataGridViewCell.CueTimeCode 	= this.CueTimeCode;
			dataGridViewCell.m_DurTimeCode	= this.m_DurTimeCode;

			return dataGridViewCell;
		}
		#endregion

		#region 継承メソッドのオーバーライド定義

		protected override void Paint(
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
				DataGridViewPaintParts paintParts)
		{
			base.Paint(
				graphics,
				clipBounds,
				cellBounds,
				rowIndex,
				cellState,
				value,
				formattedValue,
				errorText,
				cellStyle,
				advancedBorderStyle,
				paintParts);

			if (this.DataGridView == null)
			{
				return;
			}

			System.Drawing.Graphics g	= graphics;
			if (m_TitleFont == null || m_DetailsFont == null)
			{
				this.InitFont();
			}

			// The grid control's Margin gives the inset on all four sides: the title sits
			// padding.Top below the cell top, and the detail rows follow padding.Bottom below the
			// title.
			Padding padding			= this.DataGridView.Margin;
			int offsetY				= cellBounds.Y;

			Rectangle	rect	= cellBounds;

			// 縦位置
			offsetY		+= padding.Top;

			rect		= new Rectangle
			(
				  cellBounds.X + padding.Left
				, offsetY
				, cellBounds.Width - padding.Horizontal
				, (int)m_TitleFont.GetHeight() + 2
			);
			// With a margin of 3 and a 13-pixel bold font, the title box spans Y+3 to Y+18 and the
			// first detail row starts at Y+21.
			offsetY		+= rect.Height + padding.Bottom;

			using (Brush cellTextBrush = new SolidBrush(cellStyle.ForeColor))
			{
				StringFormat stringFormat = new StringFormat()
				{
					Alignment		= StringAlignment.Near,
					LineAlignment	= StringAlignment.Near,
					FormatFlags		= StringFormatFlags.NoWrap,
					Trimming		= StringTrimming.EllipsisCharacter,
				};
				g.DrawString(this.GetTitles(rowIndex + 1), m_TitleFont, cellTextBrush, rect, stringFormat);
			}
			for (int i = 0; i < 2; i++)
			{
				string title	= "";
				string value1	= "";
				if (i == 0)
				{
					title	= this.CueTimeCodeTitle;
					value1	= this.CueTimeCode;
				}
				else if (i == 1)
				{
					title	= this.DurTimeCodeTitle;
					value1	= this.DurTimeCode;
				}
				else
				{
					break;
				}

				Rectangle[] rects = new Rectangle[]{ new Rectangle(), new Rectangle() };

				// 横位置
				int offsetX1	= rect.X + 10;
				// Labels sit 10 pixels in from the title's left edge in a fixed 30-pixel box, and
				// values start 2 pixels after that box; with the title at X+3, labels start at
				// X+13 and values at X+45.
				int offsetX2	= offsetX1 + 30 + 2;
				rects[0].Location	= new Point(offsetX1, offsetY);
				rects[0].Width = 30;
				rects[0].Height	= (int)m_DetailsFont.GetHeight() + 2;

				// 左、右値
				StringFormat stringFormat = new StringFormat()
				{
					Alignment		= StringAlignment.Near,
					LineAlignment	= StringAlignment.Near,
					FormatFlags		= StringFormatFlags.NoWrap,
					Trimming		= StringTrimming.EllipsisCharacter,
				};
				using (Brush cellTextBrush = new SolidBrush(cellStyle.ForeColor))
				{
					g.DrawString(title, m_DetailsFont, cellTextBrush, rects[0], stringFormat);
				}
				rects[1].Location	= new Point(offsetX2, offsetY);
				// The value box stretches to the cell's right edge minus the right margin; a label
				// wider than 30 pixels is cut with an ellipsis.
				rects[1].Width		= cellBounds.Right - offsetX2 - padding.Right;
				rects[1].Height		= rects[0].Height;
				using (Brush cellTextBrush = new SolidBrush(cellStyle.ForeColor))
				{
					StringFormat sf	= new StringFormat()
					{
						Alignment		= StringAlignment.Near,
						LineAlignment	= StringAlignment.Near,
						FormatFlags		= StringFormatFlags.NoWrap,
						Trimming		= StringTrimming.EllipsisCharacter,
					};
					g.DrawString(value1, m_DetailsFont, cellTextBrush, rects[1], sf);
				}

				// Both detail rows are the regular font height plus 2 tall and stack with no extra
				// gap.
				offsetY += rects[0].Height;
			}
		}

		/// <summary>
		/// インデックス番号に対してタイトルを返す
		/// </summary>
		/// <param name="indexNo"></param>
		/// <returns></returns>
		private string GetTitles(int indexNo)
		{
			// Returns EventName as it is, or an empty string when it is null; indexNo has no
			// effect on the result.
			StringBuilder title = new StringBuilder();

			title.Append(this.EventName);

			return title.ToString();
		}
		#endregion //継承メソッドのオーバーライド定義
	}
}
