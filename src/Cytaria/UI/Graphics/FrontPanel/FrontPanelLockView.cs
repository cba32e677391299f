/*
 * Shows a full-window, centered message in a dedicated front panel font while the front panel GUI
 * is locked. It listens to the panel manager's state changes so that pressing four particular keys
 * together clears the shared lock flag. The message text is loaded from resources when the form
 * loads, replacing the designer placeholder text.
 */
namespace Cytaria.UI.Graphics.FrontPanel
{
    using System;
    using System.Windows.Forms;

    using Cytaria.UI.FrontPanel;
    using Third.Common;
    using Third.Common.Application;

    public partial class FrontPanelLockView : CytariaForm
    {
        public FrontPanelLockView()
        {
            this.InitializeComponent();
            labelMessage.Font = FrontPanelFontManager.FrontPanelLockMessageFont;
            Manager.Instance.PanelStateChanged += OnFrontPanel_PanelStateChanged;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            labelMessage.Text = Resource.FrontPanel.Resources.Str_FrontPanelLockView_UnlockMessage;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        private void OnFrontPanel_PanelStateChanged(object sender, EventArgs e)
        {
            // Events whose arguments are not StateChangedEventArgs are ignored.
            var eventArgs = e as StateChangedEventArgs;
            if (eventArgs == null)
                return;
            // Any exception raised while reading the keys or clearing the flag is caught and
            // discarded, so the event source never sees it.
            try
            {
                // Unlock
                var keyCount = 0;
                if (eventArgs.Keys[KeySw.KeySW_RETURN])
                    keyCount++;
                if (eventArgs.Keys[KeySw.KeySW_LEFT])
                    keyCount++;
                if (eventArgs.Keys[KeySw.KeySW_RIGHT])
                    keyCount++;
                if (eventArgs.Keys[KeySw.KeySW_CLOSE])
                    keyCount++;
                // The lock is released only when all four keys (return, left, right and close) are
                // reported pressed in the same state change, since each adds one to keyCount.
                if (keyCount >= 4)
                {
                    Logger.Operation.Info("FrontPanelLockView::OnFrontPanel_PanelStateChanged() - Unlock Buttons were pressed.");
                    // This handler only clears the flag; it does not close the form itself.
                    GuiCommonRes.GetInstance().LockFrontPanelGUI = false;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
