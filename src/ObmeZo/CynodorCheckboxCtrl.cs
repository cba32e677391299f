/*
 * Draws a check box from the skin's check box image strip instead of the system look, and falls
 * back to normal painting when the skin has no such image. The skin comes from
 * CynodorCtrlManage.GetSkin using SkinGetMode and is looked up again on every paint. The colour
 * table, by contrast, is copied into the control only by ChangeColorTable. Mouse enter, leave and
 * up events set a hover state and invalidate, and OnPaint combines that state with Enabled and
 * CheckState to pick one of six frames.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ObmeZo
{
	public class CynodorCheckboxCtrl : CheckBox
	{
		/// <summary>
		/// Normal is 1 and Hover 2, and OnPaint uses these numbers as frame numbers; state is never
		/// set to Disable here, because OnPaint writes 3 directly for a disabled control.
		/// </summary>
		public enum				State {
			Normal = 1,
			Hover,
			Disable = 3,
		}
		private State  state = State.Normal;
		CynodorCtrlColorTable _colorTable;
		private SkinGetType		m_skinGetType;
		private System.ComponentModel.Container components = null;

		public CynodorCheckboxCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			try
			{
				this.SetStyle(ControlStyles.DoubleBuffer, true);
				this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
				this.SetStyle(ControlStyles.UserPaint, true);
				this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);				
				base.BackColor = Color.Transparent;
			} 
			catch{}

			// m_skinGetType still holds its default value here, and GetSkin answers that with the
			// shared m_imageItemInfo, so a new control starts with the current global scheme's
			// colours.
			ImageItemInfo skin = CynodorCtrlManage.GetSkin(m_skinGetType);
			this.ChangeColorTable(skin.colorTable);
		}

		public void ChangeColorTable(CynodorCtrlColorTable colorTable)
		{					
			_colorTable = colorTable;
			this.ForeColor = _colorTable.CheckBoxForeColor;
			this.UpdateCtrlColor();
		}

		protected void UpdateCtrlColor()
		{			
			this.Invalidate();
		}
		/// <summary>
		/// The setter ignores every value, so the transparent background set in the constructor
		/// cannot be changed; Browsable(false) hides the property from the designer.
		/// </summary>
		[Browsable(false)]
		public new Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{

			}
		}
			
		public SkinGetType SkinGetMode
		{
			get{return this.m_skinGetType;}
			// The value must be the default, CYNODORStandard or CYNODORCytaria, because GetSkin
			// returns null for any other and reading colorTable from null throws.
			set
			{					
				if(this.m_skinGetType != value)
				{					
					this.m_skinGetType = value;
					this.ChangeColorTable(CynodorCtrlManage.GetSkin(this.m_skinGetType).colorTable);
					this.Invalidate();
				}						
			}
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{				
			// For CYNODORStandard or CYNODORCytaria this builds a new ImageItemInfo and loads
			// every bitmap on each paint; the default mode reuses the shared instance.
			ImageItemInfo skin = CynodorCtrlManage.GetSkin(m_skinGetType);

			if(skin.checkbox.img == null)
			{
				base.OnPaint (pevent);//基本控件
				return;
			}

			int nID = (int)state;
			
			if(!this.Enabled)
			{
				nID = 3;
			}
			// The frame number is 1 for normal or 2 for hover, replaced by 3 when disabled, plus 3
			// when not fully checked, so indeterminate counts as unchecked. Example: enabled,
			// hovered and unchecked gives 2 + 3 = 5; disabled and checked gives 3.
			if(this.CheckState != CheckState.Checked)
				nID += 3;

			Rectangle r = ClientRectangle;
			Rectangle r2 = r;
			Graphics g = pevent.Graphics;
			int w = SystemInformation.MenuCheckSize.Width;
			int h = SystemInformation.MenuCheckSize.Height;
					
			CheckBoxRenderer.DrawParentBackground(g,r,this);//绘制父控件背景
			//绘制文本
			StringFormat format = new StringFormat();
			format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
			// Only TopLeft text goes to the top; every other TextAlign is centred vertically and
			// stays left-aligned, since StringFormat's default Alignment is Near.
			if(this.TextAlign == ContentAlignment.TopLeft)
			{
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Near;
			}
			else
			{
                format.LineAlignment = StringAlignment.Center;
			}
			using(SolidBrush brush = new SolidBrush(this.Enabled?this.ForeColor:_colorTable.CheckBoxForeColor_ReadOnly))
				g.DrawString (Text,Font, brush,new RectangleF(r.X + w + 4,0,r.Width - w - 4,r.Height), format);
			//绘制复选框
			if(this.CheckAlign == ContentAlignment.MiddleLeft)
			{
				// The box has MenuCheckSize and sits at x = 1, centred vertically. For a 20 pixel
				// tall control and a 13 pixel box, the top is (20 - 13) / 2 = 3 and the bottom is
				// (20 + 13) / 2 = 16.
				r2 = Rectangle.FromLTRB(1,(r2.Height - h)/2,1 + w,(r2.Height + h)/2);
			}
			else if(this.CheckAlign == ContentAlignment.TopLeft)
			{
				r2 = Rectangle.FromLTRB(1,1,1 + w,1 + h);
			}
			else
			{
				// Any CheckAlign other than MiddleLeft or TopLeft puts the box against the right
				// edge, centred vertically.
				r2 = Rectangle.FromLTRB(r2.Right - w -1,(r2.Height - h)/2,r2.Right,(r2.Height + h)/2);
			}
			SkinDraw.DrawRect1(g,skin.checkbox,r2,nID);
		}
		protected override void OnMouseEnter(EventArgs eventargs)
		{
			state = State.Hover;
			this.Invalidate();
			base.OnMouseEnter (eventargs);
		}	
		
		protected override void OnMouseLeave(EventArgs eventargs)
		{
			state = State.Normal;
			this.Invalidate();
			base.OnMouseLeave (eventargs);
		}

		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			// Non-left presses return before base.OnMouseDown, so the base CheckBox never receives
			// them.
			if((mevent.Button & MouseButtons.Left) != MouseButtons.Left)
				return;
			this.Invalidate();
			base.OnMouseDown (mevent);
		}

		protected override  void OnMouseUp(MouseEventArgs mevent)
		{
			// A left release clears hover even while the pointer is still over the control; hover
			// returns only on the next MouseEnter.
			if((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
			{
                this.state = State.Normal;
			}

            this.Invalidate();
			base.OnMouseUp (mevent);
		}
	
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
