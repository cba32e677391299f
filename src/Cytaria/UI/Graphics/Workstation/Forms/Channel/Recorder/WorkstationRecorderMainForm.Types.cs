/*
 * Declares nested types for the recorder main form and passes an audio meter start channel to the
 * parent main form's AppForm. The same channel is applied to two displays, both keyed by the
 * recorder device's channel. Nothing happens while no recorder device is set.
 */
using DevConLib;
using Cytaria.Contents;
using Cytaria.Log;
using Cytaria.Log.Util;
using Cytaria.Mainte.Utils;
using Cytaria.Resource;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.UI.Graphics;
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
using Third.Common.Application;
using Cytaria.NetshUtil;
using System.ComponentModel.Design;
using Cytaria.Config;
using Cytaria.Common;
using ObmeZo;
using System.Security.AccessControl;
using System.Runtime.CompilerServices;
using Cytaria.UI.Graphics.Workstation.Forms;
using Cytaria.UI.Graphics.Workstation;
using Third.Common;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Recorder
{
    public partial class WorkstationRecorderMainForm : CytariaForm, IWorkTransportControl
    {
        public delegate void onFormControlsMouseDownHandler(object sender, MouseEventArgs e);

        /// <summary>
        /// NotEnable is -1, below the zero-based mark kinds.
        /// </summary>
        private enum MarkInOutType : int
        {
            NotEnable = -1,
            MarkForSubclip = 0,
            MarkForVTR = 1,
        }

        /// <summary>
        /// None is -1, so every real settings kind starts at zero.
        /// </summary>
        private enum SettingFormType : int
        {
            None = -1,
            Audio = 0,
            EventJumpTransition = 1,
            TCStatus = 2,
            Marker = 3,
        }

        private void SetAudioMeterStartChannel(int audioChannel)
        {
            // Without a recorder device there is no channel to key the displays by, so the call is
            // skipped without error.
            if (RecorderDev != null)
            {
                // Both display setters get the same channel pair, so the two displays start at the
                // same channel.
                m_parentMainForm.AppForm.SetDisplayStartChannel(RecorderDev.Channel, audioChannel);
                m_parentMainForm.AppForm.SetFPDisplayStartChannel(RecorderDev.Channel, audioChannel);
            }
        }
    }
}
