/*
 * Shows a borderless, non-activating marquee progress window while other work runs. The
 * constructor applies the designer layout, then centers the window over a given rectangle, or over
 * the application's main form when that rectangle is empty. OnPaint adds a thin silver outline
 * because the form has no border of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Common
{
    /// <summary>업무간 로딩시간 대기 폼</summary>
    public class ProgressMarqueeForm : Form
    {
        #region Fields

        internal ProgressBar ProgressBar1;
        private Form m_ownerForm;
        private readonly System.ComponentModel.Container components;

        #endregion

        #region Properties

        /// <summary>윈도우가 그 앞에 표시되는 소유자 폼을 가져오거나 설정합니다.</summary>
        /// <returns>
        ///   <see cref="T:System.Windows.Forms.Form" /> 윈도우가 그 앞에 표시되는 소유자 폼을 나타냅니다. null이면 현재 <see cref="T:System.Windows.Forms.Form" />의 소유자 폼이 없습니다.</returns>
        public Form OwnerForm
        {
            get
            {
                return this.m_ownerForm;
            }
            set
            {
                this.m_ownerForm = value;
            }
        }

        /// <summary>폼을 비활성화 상태로 표시할지 여부를 나타내는 값을 가져옵니다.</summary>
        /// <returns>폼을 비활성화 상태로 표시하려면 true이고, 폼을 활성화 상태로 표시하려면 false입니다.기본값은 false입니다.</returns>
        protected override bool ShowWithoutActivation
        {
            get
            {
                // Returning true lets Show display the window without taking focus from the window
                // the user is working in.
                return true;
            }
        }

        #endregion

        #region Constructor

        /// <summary>생성자</summary>
        public ProgressMarqueeForm(Rectangle rectWindowArea)
        {
            // This must run first because it creates ProgressBar1, which is used below, and sets
            // the 440x52 client size that the centering math reads through Width and Height.
            this.InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            // Overrides the designer's CenterParent so that the Left and Top values computed below
            // take effect.
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = GuiCommonRes.GetInstance().ColorTable.FormBackColor;

            this.ProgressBar1.Style = ProgressBarStyle.Marquee;

            // An empty rectangle means no target area was given, so the application's main form
            // bounds are used instead.
            if (Rectangle.Empty == rectWindowArea)
            {
                this.Left = AfxGetApp.Instance.AppForm.Left + (AfxGetApp.Instance.AppForm.Width - this.Width) / 2;
                this.Top = AfxGetApp.Instance.AppForm.Top + (AfxGetApp.Instance.AppForm.Height - this.Height) / 2;
            }
            else
            {
                // Example: with an area at Left 100 and Width 1000 and a 440-wide form, Left = 100
                // + (1000 - 440) / 2 = 380. A narrower area gives a negative offset, so the form
                // overhangs both sides equally.
                this.Left = rectWindowArea.Left + (rectWindowArea.Width - this.Width) / 2;
                this.Top = rectWindowArea.Top + (rectWindowArea.Height - this.Height) / 2;
            }
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            System.Drawing.Graphics g = e.Graphics;
            Rectangle rect = this.ClientRectangle;
            // Shrinking by one pixel on each side keeps the outline inside the client area.
            rect.Inflate(-1, -1);
            g.DrawRectangle(Pens.Silver, rect);
        }

        #endregion

        #region Designer

        private void InitializeComponent()
        {
            this.ProgressBar1 = new ProgressBar();
            this.SuspendLayout();
            //
            // ProgressBar1
            //
            this.ProgressBar1.Location = new Point(12, 12);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new Size(416, 28);
            this.ProgressBar1.TabIndex = 1;
            //
            // ProgressMarqueeForm
            //
            this.ClientSize = new Size(440, 52);
            this.Controls.Add(this.ProgressBar1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(180, 50);
            this.Name = "ProgressMarqueeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ProgressMarqueeForm";
            this.TopMost = false;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
