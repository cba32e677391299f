using System.ComponentModel;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// Asks the window that owns the on-screen keyboard to take text: the pad to show and the text
    /// to start from; the handler puts the entered text back, or sets Cancel.
    /// </summary>
    public class ShowKeyboradPadEventArgs : CancelEventArgs
    {
        public ShowKeyboradPadEventArgs(KeyboardPadType keyboardPadType, string inputText)
        {
            KeyboardPadType = keyboardPadType;
            InputText = inputText;
        }

        public KeyboardPadType KeyboardPadType { get; }

        public string InputText { get; set; }
    }
}
