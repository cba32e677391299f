using System;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics.Workstation.Forms {
	partial class WorkstationAppForm {

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Windows フォーム デザイナで生成されたコード

		private void splitMainToBin_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			ObmeZo.CynodorBackBinPanelCtrl BackBinPanelCtrl = new ObmeZo.CynodorBackBinPanelCtrl();

			BackBinPanelCtrl.CornerLeftTop	= ObmeZo.CornerDrawStyle_LeftTop.Round;
			BackBinPanelCtrl.CornerLeftBottom	= ObmeZo.CornerDrawStyle_LeftBottom.Bevel;
			BackBinPanelCtrl.CornerRightTop	= ObmeZo.CornerDrawStyle_RightTop.Round;
			BackBinPanelCtrl.CornerRightBottom= ObmeZo.CornerDrawStyle_RightBottom.Bevel;
			
			BackBinPanelCtrl.LineBorderTop = ObmeZo.LineBorderDrawStyle_Top.Line;
			BackBinPanelCtrl.LineBorderLeft = ObmeZo.LineBorderDrawStyle_Left.Line;
			BackBinPanelCtrl.LineBorderRight = ObmeZo.LineBorderDrawStyle_Right.Line;
			BackBinPanelCtrl.LineBorderBottom = ObmeZo.LineBorderDrawStyle_Bottom.Line;
			
			BackBinPanelCtrl.ShowDragSplitterIcon = true;

			System.Drawing.Rectangle Rect=splitMainToBin.SplitterRectangle;
			BackBinPanelCtrl.Renderer( e.Graphics , Rect);
		}

        #endregion

        #region EventHandler

        #region CynodorButton

        private void btnWindowMode_Click( object sender , EventArgs e ) {

            ChangeWindowMode();
        }

        private void btnUIDrawMode_Click( object sender , EventArgs e ) {

            ChangeUIDrawMode();
        }
        #endregion 
        #endregion

        #region Method

        public void ChangeWindowMode() {
            if(this.FormBorderStyle != System.Windows.Forms.FormBorderStyle.None) {
                ToReleaseWindowMode();
            }
            else {
                ToDebugWindowMode();
            }
        }
        private void ToDebugWindowMode() {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.TopMost = false;
            btnWindowMode.Text = "Full Screen";
        }
        private void ToReleaseWindowMode() {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.TopMost = false;
            btnWindowMode.Text = "Window Mode";
        }

        public void ChangeUIDrawMode() {
            string modeString = "";

            if( AfxGetApp.Debugging.UIDrawType.DrawMode == AfxGetApp.Debugging.UIDrawMode.FullDraw ) {
                AfxGetApp.Debugging.UIDrawType.DrawMode = AfxGetApp.Debugging.UIDrawMode.MiddleDraw;
                modeString = "Minimum Draw Mode";
            }
            else if( AfxGetApp.Debugging.UIDrawType.DrawMode == AfxGetApp.Debugging.UIDrawMode.MiddleDraw ) {
                AfxGetApp.Debugging.UIDrawType.DrawMode = AfxGetApp.Debugging.UIDrawMode.MinimumDraw;
                modeString = "Full Draw Mode";
            }
            else {
                AfxGetApp.Debugging.UIDrawType.DrawMode = AfxGetApp.Debugging.UIDrawMode.FullDraw;
                modeString = "Middle Draw Mode";
            }

            btnUIDrawMode.Text = modeString;
        }

        private async void labelIOMode_Click(object sender , EventArgs e) {
            var config = new IoModeSetting(null);
            await config.Load();
            using (var form = new IoModeSettingForm(config, true, false)) {
                if (form.ShowDialog() == DialogResult.OK) {
                    using (new UI.ScopedCursor(Cursors.WaitCursor)) {
                        await config.Save();
                        UpdateStatusBar();
                    }
                }
            }
        }

        private void btnClipping_Click( object sender , EventArgs e ) {
            AfxGetApp.Debugging.IsClipping = !AfxGetApp.Debugging.IsClipping;
            UpdateClipping();

            AfxUtility.ClippingMouseCursorIntoWorkstation();
        }

        private void UpdateClipping() {
            btnClipping.Text = AfxGetApp.Debugging.IsClipping ? "Clipping ON" : "Clipping OFF";
        }

        private void btnDiagnosticOverlay_Click( object sender , EventArgs e ) {
            AfxGetApp.Debugging.IsShowDiagnosticOverlay = !AfxGetApp.Debugging.IsShowDiagnosticOverlay;

            var recorders = UI.Manager.Instance.GetAllRecorders();
            foreach( var recorder in recorders ) {
                recorder.Panel.ShowDiagnosticOverlay = AfxGetApp.Debugging.IsShowDiagnosticOverlay;
            }

            var players = UI.Manager.Instance.GetAllPlayers();
            foreach( var player in players ) {
                player.Panel.ShowDiagnosticOverlay = AfxGetApp.Debugging.IsShowDiagnosticOverlay;
            }

            UpdateDiagnosticOverlay();
        }

        private void UpdateDiagnosticOverlay() {
            btnDiagnosticOverlay.Text = AfxGetApp.Debugging.IsShowDiagnosticOverlay ? "Show Overlay ON" : "Show Overlay OFF";
        }

        #endregion

    }
}
