/*
 * A user control that shows eight SDI labels in a group box and marks which terminals are enabled
 * for a channel. Setting Channel or IoTerminal, loading the control, and any ValueChanged on the
 * global IOTerminal config all lead to UpdateState. UpdateState finds the channel's IO board,
 * looks up the terminal assignment for the chosen terminal, then sets each label's visibility,
 * enabled state and colour. Mode changes only the fonts, and Channel also sets the group box
 * title. The height stays fixed at the group box's designer height.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObmeZo;
using Cytaria.Resource.Common;
using Third;
using Third.Common.Application;

namespace Cytaria.UI.Graphics
{
    public partial class TerminalCapabilityIndicator : CytariaUserControl
    {
        Color clrGreen = Color.FromArgb(0, 240, 0);

        /// <summary>
        /// Read after InitializeComponent, so it holds the group box's designer height of 70.
        /// </summary>
        private readonly int _initHeight;

        string _ioTerminal = string.Empty;

        ChannelType _channel;

        GuiSelectMode _mode = GuiSelectMode.WorkstationMode;

        public TerminalCapabilityIndicator()
        {
            this.InitializeComponent();

            this._initHeight = grpCapability.Height;
            this.Height = this._initHeight;
            grpCapability.Location = new System.Drawing.Point(0, 0);
            grpCapability.Width = this.Width;

            // Setting Height raises SizeChanged again. On that nested call the height matches, so
            // the group box is resized to the control, which carries width changes through.
            this.SizeChanged += (_s, _e) =>
                {
                    if (this.Height != this._initHeight)
                    {
                        this.Height = this._initHeight;
                        return;
                    }

                    grpCapability.Size = this.Size;
                };

            // Runs with the field defaults: WorkstationMode and a zero Channel. UpdateText ignores
            // a zero Channel, so the designer title stays until a channel is set.
            UpdateFont(Mode);

            UpdateText(Channel);
        }

        void UpdateFont(GuiSelectMode mode)
        {
            FontManager.SetupFont(mode, grpCapability);

            // Workstation mode gets the 11pt bold font; every other mode gets 9pt bold.
            Font _font = mode == GuiSelectMode.WorkstationMode ? FontManager.TAHOMA_11PT_BOLD : FontManager.TAHOMA_9PT_BOLD;

            labelSDI1.Font =
            labelSDI2.Font =
            labelSDI3.Font =
            labelSDI4.Font =
            labelSDI5.Font =
            labelSDI6.Font =
            labelSDI7.Font =
            labelSDI8.Font = _font;
        }

        void UpdateText(ChannelType channel)
        {
            // The default zero channel leaves the current title in place.
            if(channel == 0)
            {
                return;
            }

            // A channel that is neither a recorder nor a player gets an empty title.
            grpCapability.Text = channel.IsRecorderChannel() ? Common.Resources.Str_Config_InputCapability
                : channel.IsPlayerChannel() ? Common.Resources.Str_Config_OutputCapability
                : string.Empty;
        }

        public GuiSelectMode Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                if (_mode == value)
                {
                    return;
                }

                _mode = value;

                // Equal values return early above, so fonts are set again only on a real change.
                UpdateFont(_mode);
            }
        }

        public ChannelType Channel
        {
            get
            { 
                return _channel; 
            }
            set
            {
                if (_channel == value)
                {
                    return;
                }

                _channel = value;

                // The title is updated before UpdateState, which may return early before it
                // changes any label.
                UpdateText(_channel);

                UpdateState();
            }
        }

        public string IoTerminal
        {
            get
            { 
                return _ioTerminal; 
            }
            set
            {
                if (_ioTerminal == value)
                {
                    return;
                }

                _ioTerminal = value;

                UpdateState();
            }
        }

        void TerminalCapabilityIndicator_Load(object sender, EventArgs e)
        {
            // Both handlers are removed in TerminalCapabilityIndicator_Disposed, so the config
            // item stops calling into this control once it is disposed.
            this.Disposed += TerminalCapabilityIndicator_Disposed;

            if (!DesignMode)
            {
                Third.Config.General.IOMode.IOTerminal.Item.ValueChanged += IOTerminal_Item_ValueChanged;
            }

            UpdateState();
        }

        void IOTerminal_Item_ValueChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        void TerminalCapabilityIndicator_Disposed(object sender, EventArgs e)
        {
            this.Disposed -= TerminalCapabilityIndicator_Disposed;

            if (!DesignMode)
            {
                Third.Config.General.IOMode.IOTerminal.Item.ValueChanged -= IOTerminal_Item_ValueChanged;
            }
        }

        void UpdateState()
        {
            if (DesignMode)
            {
                return;
            }

            if (Third.Common.Application.SignalFlowManager.Instance.CheckExistAni(Channel))
            {
                // 현재 채널에 Ani가 존재할 경우에 Ani 여부 체크가 완료된후에 Update 하도록 한다.
                return;
            }

            // Starts from the globally configured terminal; a non-empty IoTerminal string is
            // parsed over it.
            var ioTerminal = Third.Config.General.IOMode.IOTerminal.TypeValue;

            if (!string.IsNullOrEmpty(IoTerminal))
            {
                Third.Config.General.IOMode.IOTerminal.TryParse(IoTerminal, out ioTerminal);
            }

            var ps = ProductSpecification.GetAccessor();

            ProductSpecification.IoBoard ioBoard = Cytaria.Manager.Instance.GetIoBoard(this.Channel);

            // With no board, or with no table entry for the terminal below, the labels keep their
            // previous state.
            if(ioBoard == ProductSpecification.IoBoard.None)
            {
                return;
            }

            IDictionary<Third.Config.IoTerminal, ProductSpecification.TerminalAssignment[]> table = ps.GetTerminalProperties(ioBoard);

            if (!table.ContainsKey(ioTerminal))
            {
                return;
            }

            // Null when no assignment matches this channel; a null Terminal is then passed to
            // GetChannelEnabledTerminals.
            var table2 = table[ioTerminal].FirstOrDefault(x => x.Channel == this.Channel);

            // Labels 5–8 appear only when the table's largest terminal count is above 4. For
            // example, a count of 4 shows only SDI 1–4.
            labelSDI7.Visible =
            labelSDI8.Visible =
            labelSDI6.Visible =
            labelSDI5.Visible = table.GetMaxTerminalCount() > 4;

            var enbaledTerminals = this.Channel.GetChannelEnabledTerminals(table2?.Terminal);

            // Each label N is enabled only when N, from 1 to 8, is in the returned collection.
            this.labelSDI1.Enabled = enbaledTerminals.Contains(1);
            this.labelSDI2.Enabled = enbaledTerminals.Contains(2);
            this.labelSDI3.Enabled = enbaledTerminals.Contains(3);
            this.labelSDI4.Enabled = enbaledTerminals.Contains(4);
            this.labelSDI5.Enabled = enbaledTerminals.Contains(5);
            this.labelSDI6.Enabled = enbaledTerminals.Contains(6);
            this.labelSDI7.Enabled = enbaledTerminals.Contains(7);
            this.labelSDI8.Enabled = enbaledTerminals.Contains(8);

            // Walks every control in the labels' table panel and paints the enabled Label
            // instances green.
            foreach (var obj in labelSDI1.Parent.Controls)
            {
                if(obj is Label label && label.Enabled)
                {
                    label.ForeColor = this.clrGreen;
                }
            }
        }
    }
}
