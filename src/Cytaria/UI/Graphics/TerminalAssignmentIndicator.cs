/*
 * Shows which SDI and remote-input terminals a channel's I/O board assigns to the current device
 * type, by enabling those labels and colouring the enabled ones green. Setting Channel or
 * IoTerminal, the Load event, a change of the global IO terminal item and RefreshPage all lead to
 * UpdateState. UpdateState resolves the device type, looks up the board for Channel and reads its
 * terminal table from the product specification. Mode only switches fonts. Load subscribes to the
 * global ValueChanged event and the Disposed handler removes that subscription.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytaria.Resource.Common;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics
{
    public partial class TerminalAssignmentIndicator : CytariaUserControl, IConfigPage
    {
        /// <summary>
        /// Colour for labels that are enabled after UpdateState; labels that are not enabled keep
        /// their current ForeColor.
        /// </summary>
        private readonly Color _clrGreen = Color.FromArgb(0x00, 0xF0, 0x00);

        /// <summary>
        /// The designer height of the group box, read once in the constructor; the SizeChanged
        /// handler holds the control at this height.
        /// </summary>
        private readonly int _initHeight;

        private ChannelType _channel;

        /// <summary>
        /// An empty value means UpdateState uses the global IO terminal type instead of parsing
        /// this string.
        /// </summary>
        private string _ioTerminal = string.Empty;

        private GuiSelectMode _mode = GuiSelectMode.WorkstationMode;

        public TerminalAssignmentIndicator()
        {
            InitializeComponent();

            _initHeight = grpCapability.Height;
            Height = _initHeight;

            grpCapability.Location = new Point(0, 0);
            grpCapability.Width = Width;
            // Resetting Height raises SizeChanged again, and the group box is resized on that
            // second pass. For example, a layout asking for height 150 is set back to the initial
            // height, and the re-entered handler then gives grpCapability the control's width and
            // that height.
            SizeChanged += (s, e) =>
            {
                if (Height != _initHeight)
                {
                    Height = _initHeight;
                    return;
                }

                grpCapability.Size = Size;
            };

            // Both setters return early when the value is unchanged, so the starting mode and
            // channel are applied here directly.
            UpdateFont(Mode);
            UpdateText(Channel);
        }

        public GuiSelectMode Mode
        {
            get => _mode;
            set
            {
                if (_mode == value)
                    return;

                _mode = value;
                UpdateFont(_mode);
            }
        }

        public ChannelType Channel
        {
            get => _channel;
            set
            {
                if (_channel == value)
                    return;

                _channel = value;
                // The text is updated before the state so that the labels are relocalized before
                // they are enabled and coloured.
                UpdateText(_channel);
                UpdateState();
            }
        }

        public string IoTerminal
        {
            get => _ioTerminal;
            set
            {
                if (_ioTerminal == value)
                    return;

                _ioTerminal = value;
                UpdateState();
            }
        }

        private void UpdateFont(GuiSelectMode mode)
        {
            FontManager.SetupFont(mode, grpCapability);

            // Workstation mode gets 11 pt bold; every other mode gets 9 pt bold, shared by all
            // eleven terminal labels.
            var childFont = mode == GuiSelectMode.WorkstationMode
                ? FontManager.TAHOMA_11PT_BOLD
                : FontManager.TAHOMA_9PT_BOLD;
            labelSDI1.Font =
                labelSDI2.Font =
                    labelSDI3.Font =
                        labelSDI4.Font =
                            labelSDI5.Font =
                                labelSDI6.Font =
                                    labelSDI7.Font =
                                        labelSDI8.Font = childFont;

            labelRemoteIn1.Font =
                labelRemoteIn2.Font =
                    labelRemoteIn3.Font = childFont;
        }

        /// <summary>
        /// While the channel is None the designer's placeholder texts remain.
        /// </summary>
        private void UpdateText(ChannelType channel)
        {
            if (channel == ChannelType.None)
                return;

            grpCapability.Text = Resources.Str_Config_Terminal_Assignment;
            // The number is appended to the localized prefix after a space, giving the resource
            // text, a space, then 1, 2 or 3.
            labelRemoteIn1.Text = Resources.Str_Config_Terminal_Assignment_RemoteIn + " 1";
            labelRemoteIn2.Text = Resources.Str_Config_Terminal_Assignment_RemoteIn + " 2";
            labelRemoteIn3.Text = Resources.Str_Config_Terminal_Assignment_RemoteIn + " 3";
        }

        private void TerminalAssignmentIndicator_Load(object sender, EventArgs e)
        {
            // DesignMode only reports true once the control is sited, so the check is made here
            // rather than in the constructor.
            Disposed += TerminalCapabilityIndicator_Disposed;

            // The global item is only subscribed at run time; the designer surface never touches
            // it.
            if (!DesignMode)
                General.IOMode.IOTerminal.Item.ValueChanged += IOTerminal_Item_ValueChanged;

            UpdateState();
        }

        private void IOTerminal_Item_ValueChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        private void TerminalCapabilityIndicator_Disposed(object sender, EventArgs e)
        {
            // The handler removes itself as well as the global subscription, so the static event
            // holds no reference to a disposed control.
            Disposed -= TerminalCapabilityIndicator_Disposed;

            if (!DesignMode)
                General.IOMode.IOTerminal.Item.ValueChanged -= IOTerminal_Item_ValueChanged;
        }

        private void UpdateState()
        {
            // At design time the placeholder layout is left as drawn.
            if (DesignMode)
                return;

            SuspendLayout();

            var curDeviceType = General.IOMode.IOTerminal.TypeValue;
            // A non-empty IoTerminal replaces the global device type, so one indicator can show a
            // type other than the current setting.
            if (!string.IsNullOrEmpty(IoTerminal))
                General.IOMode.IOTerminal.TryParse(IoTerminal, out curDeviceType);

            var curProductSpec = ProductSpecification.GetAccessor();
            var curBoard = Manager.Instance.GetIoBoard(Channel);

            // Boards of type Unknown, and device types missing from the board's table, leave every
            // label untouched. ResumeLayout must still run on each early return to balance
            // SuspendLayout.
            if (curBoard == ProductSpecification.IoBoard.Unknown)
            {
                ResumeLayout();
                return;
            }

            var termAssigns = curProductSpec.GetTerminalProperties(curBoard);
            if (!termAssigns.ContainsKey(curDeviceType))
            {
                ResumeLayout();
                return;
            }

            // When no entry matches Channel, termAssign is null and every `?? false` below
            // disables its label.
            var termAssign =
                termAssigns[curDeviceType].FirstOrDefault(x => x.Channel == Channel);

            void SetFontColor(object ctrl)
            {
                if (ctrl is Label lb && lb.Enabled)
                    lb.ForeColor = _clrGreen;
            }

            // The second SDI row shows only when the board's table allows more than four
            // terminals; a maximum of exactly 4 hides SDI 5 to 8.
            labelSDI5.Visible = labelSDI6.Visible = labelSDI7.Visible =
                labelSDI8.Visible = termAssigns.GetMaxTerminalCount() > 4;

            // Recorder channels test the input SDI flags and player channels test the output
            // flags. A channel of neither kind leaves the SDI labels' Enabled state as it was.
            if (Channel.IsRecorderChannel())
            {
                labelSDI1.Enabled = termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Sdi1) ??
                                    false;
                labelSDI2.Enabled = termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Sdi2) ??
                                    false;
                labelSDI3.Enabled = termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Sdi3) ??
                                    false;
                labelSDI4.Enabled = termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Sdi4) ??
                                    false;
                labelSDI5.Enabled = termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Sdi5) ??
                                    false;
                labelSDI6.Enabled = termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Sdi6) ??
                                    false;
                labelSDI7.Enabled = termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Sdi7) ??
                                    false;
                labelSDI8.Enabled = termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Sdi8) ??
                                    false;
            }
            else if (Channel.IsPlayerChannel())
            {
                labelSDI1.Enabled =
                    termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Output_Sdi1) ?? false;
                labelSDI2.Enabled =
                    termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Output_Sdi2) ?? false;
                labelSDI3.Enabled =
                    termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Output_Sdi3) ?? false;
                labelSDI4.Enabled =
                    termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Output_Sdi4) ?? false;
                labelSDI5.Enabled =
                    termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Output_Sdi5) ?? false;
                labelSDI6.Enabled =
                    termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Output_Sdi6) ?? false;
                labelSDI7.Enabled =
                    termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Output_Sdi7) ?? false;
                labelSDI8.Enabled =
                    termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Output_Sdi8) ?? false;
            }

            // The remote inputs are checked for every channel kind.
            labelRemoteIn1.Enabled =
                termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Remote1) ?? false;
            labelRemoteIn2.Enabled =
                termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Remote2) ?? false;
            labelRemoteIn3.Enabled =
                termAssign?.Terminal.HasFlag(ProductSpecification.Terminal.Input_Remote3) ?? false;

            // labelSDI1's parent is tableLayoutPanel1, which also holds HLine and
            // tableLayoutPanel2. labelRemoteIn1's parent is tableLayoutPanel2. SetFontColor skips
            // any control that is not a Label.
            var ctrls = new List<object>();
            ctrls.AddRange(labelSDI1.Parent.Controls.Cast<object>());
            ctrls.AddRange(labelRemoteIn1.Parent.Controls.Cast<object>());

            foreach (var ctrl in ctrls)
                SetFontColor(ctrl);

            ResumeLayout();
        }

        public void RefreshPage()
        {
            // Lets the hosting configuration page re-read the board and device type on demand.
            UpdateState();
        }
    }
}
