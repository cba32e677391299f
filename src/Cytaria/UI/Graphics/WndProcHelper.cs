/*
 * Handles the Windows end-of-session messages for a window procedure. While ExitFlag is zero, the
 * shutdown query is answered with 0 to keep the session open, and the exit action is started once.
 * When ExitFlag is nonzero, the block reason is removed and 1 lets the session end. Returns true
 * only for WM_QUERYENDSESSION, telling the caller that m.Result has been set.
 */
using System;

namespace Cytaria.UI.Graphics
{
    public class WndProcHelper
    {
        private static readonly object Lock = new object();

        public static bool ControlShutdownProcess(ref System.Windows.Forms.Message m, Action action, string message)
        {
            switch (m.Msg) {
                case Win32Api.WM_QUERYENDSESSION:
                    Third.Common.Logger.Event.Debug($"WM_QUERYENDSESSION {m.HWnd.GetHashCode()} {GuiCommonRes.GetInstance().IsExiting} {m.LParam}");
                    if (GuiCommonRes.GetInstance().ExitFlag == 0) {
                        bool isExiting;
                        // Reading and setting IsExiting together under the static lock means that,
                        // among callers of this method, only the first query sees false, so the
                        // action runs once even when several windows get the message.
                        lock (Lock)
                        {
                            isExiting = GuiCommonRes.GetInstance().IsExiting;
                            GuiCommonRes.GetInstance().IsExiting = true;
                        }

                        // Zero answers the query by asking Windows not to end the session yet;
                        // later queries during the exit get the same answer without running the
                        // action again.
                        m.Result = new IntPtr(0);
                        Third.Common.Logger.Event.Debug("Result {0}", m.Result);
                        if (!isExiting)
                        {
                            Third.Common.Logger.Process.Info("*** Shutdown Required ({0}) ***", message);
                            // The block reason stays on this window handle until the else branch
                            // destroys it, once ExitFlag is nonzero.
                            Win32Api.ShutdownBlockReasonCreate(m.HWnd, "T2 will be shutting down.");

                            action.Invoke();
                        }
                    }
                    else {
                        Third.Common.Logger.Event.Debug("Resolve blocking.");
                        Win32Api.ShutdownBlockReasonDestroy(m.HWnd);

                        // One tells Windows the session may end.
                        m.Result = new IntPtr(1);
                        Third.Common.Logger.Event.Debug("Result {0}", m.Result);
                    }

                    return true;

                case Win32Api.WM_ENDSESSION:
                    Third.Common.Logger.Event.Debug($"WM_ENDSESSION {m.HWnd.GetHashCode()} {GuiCommonRes.GetInstance().IsExiting} {m.WParam} {m.LParam}");
                    // WM_ENDSESSION is only logged and reported to the caller as unhandled.
                    break;
            }

            return false;
        }
    }
}
