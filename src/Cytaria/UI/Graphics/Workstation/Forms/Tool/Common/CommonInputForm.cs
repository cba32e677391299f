using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.Common
{
    /// <summary>
    /// One-line text input dialog (rename a clip, event or playlist, the next clip name of a
    /// recorder). OK first refuses an empty text unless <see cref="AllowInputTextEmpty"/>, showing
    /// <see cref="InputTextEmptyMessage"/>, then raises <see cref="Control.Validating"/>: a handler
    /// that sets Cancel keeps the dialog open, so the caller checks the name rules there.
    /// </summary>
    public partial class CommonInputForm : CynodorDialogWindow
    {
        public CommonInputForm()
        {
            InitializeComponent();
            buttonOK.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnOK);
            buttonCancel.Text = GuiHelper.RemoveLabelChar(Cytaria.Resource.Common.Resources.Str_Common_BtnCancel);
            InputTextEmptyMessage = string.Empty;
            InputTextEmptyCaption = string.Empty;
        }

        /// <summary>
        /// The text over the input box.
        /// </summary>
        public string LabelInputInfo
        {
            get { return labelInputInfo.Text; }
            set { labelInputInfo.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// The text in the input box; set it before showing to propose a value.
        /// </summary>
        public string InputText
        {
            get { return textWrapInput.TextBox.Text; }
            set { textWrapInput.TextBox.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// Largest number of characters the box takes (0: no limit).
        /// </summary>
        public int MaxInputLength
        {
            get { return textWrapInput.TextBox.MaxLength; }
            set { textWrapInput.TextBox.MaxLength = value <= 0 ? 32767 : value; }
        }

        /// <summary>
        /// Whether OK takes an empty (or blank) text. Default true.
        /// </summary>
        public bool AllowInputTextEmpty { get; set; } = true;

        /// <summary>
        /// Message shown when OK is pressed with an empty text that is not allowed.
        /// </summary>
        public string InputTextEmptyMessage { get; set; }

        /// <summary>
        /// Caption of that message.
        /// </summary>
        public string InputTextEmptyCaption { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            textWrapInput.TextBox.Focus();
            textWrapInput.TextBox.SelectAll();
        }

        /// <summary>
        /// What OK does: true (and DialogResult OK) when the text passed the checks.
        /// </summary>
        public bool TryAccept()
        {
            if (!AllowInputTextEmpty && string.IsNullOrWhiteSpace(InputText))
            {
                if (!string.IsNullOrEmpty(InputTextEmptyMessage))
                {
                    new CynodorMessageDialogWindow().Show(InputTextEmptyMessage, InputTextEmptyCaption,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return false;
            }
            var args = new CancelEventArgs();
            OnValidating(args);
            if (args.Cancel)
                return false;
            OnValidated(EventArgs.Empty);
            DialogResult = DialogResult.OK;
            return true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            TryAccept();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
