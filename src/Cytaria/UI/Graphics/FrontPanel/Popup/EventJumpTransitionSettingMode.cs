using System.Collections.Generic;
using System.ComponentModel;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    /// <summary>
    /// The event jump transition setting mode edited by FrontPanelEventJumpTransitionModePopupForm:
    /// the setting's candidates (ModeOptions, shown by Display, stored by Value) and the chosen
    /// Mode, which is changed while it differs from the value last loaded.
    /// </summary>
    public class EventJumpTransitionSettingMode : INotifyPropertyChanged
    {
        public class ModeOption
        {
            public ModeOption(string value)
            {
                Value = value;
            }

            public string Value { get; }

            public string Display => Value;
        }

        private string loadedMode;
        private string mode;

        public event PropertyChangedEventHandler PropertyChanged;

        public BindingList<ModeOption> ModeOptions { get; } = new BindingList<ModeOption>();

        public string Mode
        {
            get { return mode; }
            set
            {
                if (mode != value)
                {
                    mode = value;
                    OnPropertyChanged(nameof(Mode));
                }
            }
        }

        public bool IsChanged => mode != loadedMode;

        /// <summary>Takes the stored value and the candidates of the setting.</summary>
        public void Load(string value, IEnumerable<string> candidates)
        {
            ModeOptions.RaiseListChangedEvents = false;
            ModeOptions.Clear();
            foreach (var candidate in candidates)
            {
                ModeOptions.Add(new ModeOption(candidate));
            }
            ModeOptions.RaiseListChangedEvents = true;
            ModeOptions.ResetBindings();

            loadedMode = value;
            Mode = value;
            OnPropertyChanged(nameof(Mode));
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
