namespace Cytaria.UI.Graphics.Workstation.Lib
{
    /// <summary>
    /// A combo box entry bound through ValueMember "Value" and DisplayMember "Display".
    /// </summary>
    public class ComboBoxMemberHolder
    {
        public ComboBoxMemberHolder(string value, string display)
        {
            Value = value;
            Display = display;
        }

        public string Value { get; }

        public string Display { get; }

        public override string ToString()
        {
            return Display;
        }
    }
}
