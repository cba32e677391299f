/*
 * Lets the user edit the on-screen display settings of one channel's player for one I/O terminal.
 * The constructor picks the channel and terminal, sets localized texts, and loads the stored
 * setting into the checkboxes and combo boxes through InitControls. It then wires OK, Cancel and
 * Apply, plus change events on the listed controls. Apply writes the edited setting back through
 * the OsdSetting property. A snapshot of the control values, retaken after loading and after each
 * apply, keeps the Apply button enabled only while the controls differ from it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Common;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    using Config = Third.Config;
    using Core = Third.Core;

    public partial class FpOsdSettingPopupForm : FrontPanelPopupForm
    {
        #region members
        /// <summary>
        /// Baseline that IsDirty compares against. Its dictionaries stay null until ResetDirtyFlag
        /// first runs, which happens inside InitControls in the constructor.
        /// </summary>
        private ControlValue _InitControlValue;
        /// <summary>
        /// Builds a fresh snapshot on every read, mapping each combo box to its SelectedIndex and
        /// each checkbox to its Checked state.
        /// </summary>
        private ControlValue CurrentControlsValue => new()
        {
            dicComboBox =
                            ComboBoxs
                            .ToDictionary(p => p, p => p.SelectedIndex),
            dicCheckBox =
                            ChecksBoxs
                            .ToDictionary(p => p, p => p.Checked)
        };
        private struct ControlValue
        {
            public Dictionary<ObmeZo.CynodorComboBoxCtrl, int> dicComboBox;
            public Dictionary<ObmeZo.CynodorCheckboxCtrl, bool> dicCheckBox;
        }
        #endregion /* members */

        #region controls
        /// <summary>
        /// Only controls listed here and in ChecksBoxs get change handlers and take part in dirty
        /// tracking. A new input control left out of these arrays would never enable Apply.
        /// </summary>
        private ObmeZo.CynodorComboBoxCtrl[] ComboBoxs
            => new ObmeZo.CynodorComboBoxCtrl[] { cmbFontSize, cmbPosHorz, cmbPosVert };
        private ObmeZo.CynodorCheckboxCtrl[] ChecksBoxs
            => new ObmeZo.CynodorCheckboxCtrl[]
            {
                chkCurrentTc, chkRemainTc, chkAudioLevel, chkBackground, chkMargin,
                chkContentName, chkChannelIndicator, chkPreview
            };
        #endregion /* controls */

        #region OsdSetting
        public ChannelType Channel { get; }
        public Config.IoTerminal IoTerminal { get; }
        /// <summary>
        /// Each get and each set looks up the player for Channel again and reads or writes its
        /// setting for IoTerminal.
        /// </summary>
        private Core.OsdSetting OsdSetting
        {
            get
            {
                return Manager.Instance.GetPlayer(Channel).GetOsdSetting(IoTerminal);
            }
            set
            {
                Manager.Instance.GetPlayer(Channel).SetOsdSetting(IoTerminal, value);
            }
        }
        #endregion /* OsdSetting */

        #region construct
        /// <summary>
        /// A null ioTerminal falls back to the terminal configured in the general I/O mode
        /// settings.
        /// </summary>
        public FpOsdSettingPopupForm(ChannelType ch, Config.IoTerminal? ioTerminal)
        {
            InitializeComponent();
            // Replaces the CenterParent start position set by the designer code.
            StartPosition = FormStartPosition.CenterScreen;
            Channel = ch;
            IoTerminal = ioTerminal 
                ?? Config.General.IOMode.IOTerminal.TypeValue;

            FontManager.SetupFonts(
                GuiSelectMode.FrontPanel,
                this.Controls, new Control[] { btnOk, btnCancel, btnApply });
            btnOk.Font = FrontPanelFontManager.ButtonFont;
            btnCancel.Font = FrontPanelFontManager.CancelButtonFont;
            btnApply.Font = FrontPanelFontManager.ApplyButtonFont;

            (Text) = (Resources.Str_OnScreenDisplay);
            (lbChannel.Text) = (GuiHelper.AddLabelChar(Resources.Str_Channel));
            (lbSelectChannel.Text) = (Channel.ToString());
            (grpDisplay.Text) = (Resources.Str_OSD_Content);
            (chkCurrentTc.Text) = (Resources.Str_Timecode_Current);
            (chkRemainTc.Text) = (Resources.Str_Timecode_Remain);
            (chkAudioLevel.Text) = (Resources.Str_AudioLevelMeter);
            (chkContentName.Text) = (Resources.Str_DisplayMode_Title);
            (chkChannelIndicator.Text) = (Resources.Str_DisplayMode_ChannelVideoSourceIndicator);
            (chkPreview.Text) = (GuiHelper.AddLabelChar(Resources.Str_DisplayMode_Preview_Short) + " " + Resources.Str_DisplayMode_Preview_Long);
            (grpPosition.Text) = (Resources.Str_OSD_View);
            (lbFontSize.Text) = (GuiHelper.AddLabelChar(Resources.Str_FontSize));
            (lbPositionHorz.Text) = (GuiHelper.AddLabelChar(Resources.Str_AlignmentHorizontal));
            (lbPositionVert.Text) = (GuiHelper.AddLabelChar(Resources.Str_AlignmentVertical));
            (chkMargin.Text) = (Resources.Str_Margin);
            (chkBackground.Text) = (Resources.Str_Background);
            (btnOk.Text) = (Resources.Str_Common_BtnOK);
            (btnCancel.Text) = (Resources.Str_Common_BtnCancel);
            (btnApply.Text) = (Resources.Str_Common_BtnApply);

            // Runs before the change handlers below are attached, so loading the stored values
            // fires no CheckDirty through events. ResetDirtyFlag at the end of InitControls sets
            // the Apply state instead.
            InitControls();
            // OK applies even when nothing has changed, then closes. Cancel closes without writing
            // anything.
            btnOk.Click += (s, e) =>
            {
                Apply();
                Close();
            };
            btnCancel.Click += (s, e) =>
            {
                Close();
            };
            btnApply.Click += (s, e) =>
            {
                Apply();
            };
            foreach (var item in ComboBoxs)
            {
                item.SelectedIndexChanged += (s, e) => CheckDirty();
            }
            foreach (var item in ChecksBoxs)
            {
                item.CheckedChanged += (s, e) => CheckDirty();
            }

        }
        #endregion /* construct */

        #region functions
        private void InitControls()
        {
            // The setting is read once, and every control below is filled from that one copy.
            Core.OsdSetting osd = OsdSetting;
            // option
            chkCurrentTc.Checked = osd.Option.HasFlag(Core.OsdOption.CurrentTimeCode);
            chkRemainTc.Checked = osd.Option.HasFlag(Core.OsdOption.RemainTimeCode);
            chkAudioLevel.Checked = osd.Option.HasFlag(Core.OsdOption.AudioLevelMeter);
            chkContentName.Checked = osd.Option.HasFlag(Core.OsdOption.ContentName);
            chkChannelIndicator.Checked = osd.Option.HasFlag(Core.OsdOption.ChannelIndicator);
            chkPreview.Checked = osd.Option.HasFlag(Core.OsdOption.Preview);

            // size, position
            GuiCommon.Osd.InitOsdFontSizeComboBox(
                cmbFontSize, osd.Size);
            GuiCommon.Osd.InitOsdPositionComboBox(
                cmbPosHorz, cmbPosVert, osd.Position);
            // margin
            chkMargin.Checked = osd.Option.HasFlag(Core.OsdOption.UnderScan);
            // background
            chkBackground.Checked = osd.Option.HasFlag(Core.OsdOption.Background);

            // Takes the baseline only after every control holds its loaded value, so Apply starts
            // disabled.
            ResetDirtyFlag();
        }
        private void Apply()
        {
            #region gather
            // Starts from the stored setting rather than an empty one, so any option flags without
            // a checkbox here keep their current state. SetOption changes only the bit it is
            // given.
            var osd = OsdSetting;
            SetOption(chkCurrentTc.Checked, Core.OsdOption.CurrentTimeCode, ref osd);
            SetOption(chkRemainTc.Checked, Core.OsdOption.RemainTimeCode, ref osd);
            SetOption(chkAudioLevel.Checked, Core.OsdOption.AudioLevelMeter, ref osd);
            SetOption(chkContentName.Checked, Core.OsdOption.ContentName, ref osd);
            SetOption(chkChannelIndicator.Checked, Core.OsdOption.ChannelIndicator, ref osd);
            SetOption(chkPreview.Checked, Core.OsdOption.Preview, ref osd);

            osd.Size = GuiCommon.Osd.SelectedOsdFontSize(cmbFontSize);
            osd.Position = GuiCommon.Osd.SelectedOsdPosition(cmbPosHorz, cmbPosVert);
            // The Margin checkbox is the UnderScan flag: checked sets it, unchecked clears it,
            // mirroring how InitControls loads it.
            SetOption(chkMargin.Checked, Core.OsdOption.UnderScan, ref osd);
            // Background works the same way, as a plain on/off flag.
            SetOption(chkBackground.Checked, Core.OsdOption.Background, ref osd);
            #endregion /* gather */

            // apply
            OsdSetting = osd;
            // The applied values become the new baseline, so Apply disables again until the next
            // edit.
            ResetDirtyFlag();
        }

        #region option flag
        /// <summary>
        /// Sets or clears a single flag and leaves all other bits unchanged. For example, with
        /// Option = CurrentTimeCode | Background, unchecking Background does &amp;= ~Background and
        /// leaves CurrentTimeCode.
        /// </summary>
        private static void SetOption(
            bool isChecked, Core.OsdOption option,
            ref Core.OsdSetting osd)
        {
            if (isChecked)
            {
                osd.Option |= option;
            }
            else
            {
                osd.Option &= ~option;
            }
        }
        #endregion /* option flag */

        #region dirty utility
        private void ResetDirtyFlag()
        {
            _InitControlValue = CurrentControlsValue;
            CheckDirty();
        }
        /// <summary>
        /// Dirty when any combo index or checkbox state differs from the baseline. SequenceEqual
        /// compares key-value pairs in enumeration order, and both snapshots are filled from the
        /// same arrays in the same order.
        /// </summary>
        private bool IsDirty()
        {
            var cur = CurrentControlsValue;
            return
                !_InitControlValue.dicComboBox.SequenceEqual(
                        cur.dicComboBox)
                ||
                !_InitControlValue.dicCheckBox.SequenceEqual(
                    cur.dicCheckBox)
                ;
        }
        /// <summary>
        /// Called from every tracked control's change event and from ResetDirtyFlag.
        /// </summary>
        private void CheckDirty()
        {
            btnApply.Enabled = IsDirty();
        }
        #endregion /* dirty utility */
        #endregion /* functions */

        #region Dispose
        /// <summary>
        /// Disposes the designer components container, if one was created, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion /* Dispose */
    }
}
