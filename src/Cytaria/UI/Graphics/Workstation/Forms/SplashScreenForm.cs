using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Cytaria.Resource.Workstation;
using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.Workstation.Forms
{
	/// <summary>
    /// スプラッシュ ウインドウ
    /// </summary>
	public class SplashScreenForm : Form
	{
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 背景画像
        /// </summary>
        private Image m_formImage { get { return Cytaria.Resource.Workstation.Resources.Cytaria_Splash_Screen; } }

        /// <summary>
        /// ロゴ
        /// </summary>
        private Image m_logo { get { return Cytaria.Resource.Common.Resources.IxmeZo_Logo; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SplashScreenForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// WM_CREATE 処理用のイベントを発生させます。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

            // Overrides the 510x340 client size from InitializeComponent, so the form always
            // matches the image.
            this.Size = m_formImage.Size;
            this.BackColor = System.Drawing.Color.FromArgb(0x20, 0x21, 0x20);
            // Pixels of exactly this colour become see-through, so any area the image leaves
            // uncovered disappears.
            this.TransparencyKey = this.BackColor;
		}

        /// <summary>
        /// WM_PAINT 処理用のイベントを発生させます。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
			base.OnPaint(e);

            if (m_formImage == null) { return; }

            var cr = Environment.NewLine;
            string copyright = "Copyright (C) 2019" + cr + "IxmeZo K.K." + cr + "All rights reserved.";

            var info = AfxGetApp.General.GetApplicationEntryInfo();
            if (info != null && !string.IsNullOrEmpty(info.Copyright))
            {
                // Puts the company name on its own line. The loop then deletes whitespace after
                // each line break, so "(C) 2019 Acme All rights" with company "Acme" ends as three
                // lines with no leading spaces.
                copyright = info.Copyright.Replace(info.Company, cr + info.Company + cr);

                for (int n = 0; n >= 0;)
                {
                    n = copyright.IndexOf(cr, n);
                    if (n >= 0) { n += cr.Length; while (n < copyright.Length && char.IsWhiteSpace(copyright[n])) { copyright = copyright.Remove(n, 1); } }
                }
            }

            var gs = e.Graphics;
            gs.DrawImage(m_formImage, System.Drawing.Point.Empty);

            if (m_logo != null)
            {
                // Scales the logo to 40 pixels tall at (38,12) while keeping its aspect ratio; a
                // 120x80 logo gives scale 2 and is drawn at 60x40.
                float scale = m_logo.Height / 40f;
                gs.DrawImage(m_logo, 38f, 12f, m_logo.Width / scale, m_logo.Height / scale);
            }

            var ft = new System.Drawing.Font(this.Font.FontFamily, 8);
            var ss = gs.MeasureString(copyright, ft);
            gs.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Uses the measured height so the text block's bottom stays 52 pixels above the client
            // bottom and extra lines grow upward.
            gs.DrawString(copyright, ft, System.Drawing.Brushes.DimGray, 35, this.ClientRectangle.Height - ss.Height - 52);
		}

        /// <summary>
        /// メモリ リソースの破棄タスクを実行します。
        /// </summary>
        /// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) { components.Dispose(); }

			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SplashScreenForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(510, 340);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreenForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "SplashScreenForm";
            this.ResumeLayout(false);
        }
	}
}
