using System.ComponentModel;
using System.Runtime.CompilerServices;
using Cytaria.Config;
using JetBrains.Annotations;

namespace Cytaria.UI.Graphics.Workstation.Model
{
    /// <summary>
    /// The event jump transition duration of a player channel as the duration dialogs edit it:
    /// the stored value, the allowed range and the edited value.
    /// </summary>
    public class EventJumpTransitionParameter : INotifyPropertyChanged
    {
        private int _millisecondDuration;
        private int _loadedMillisecondDuration;

        public Range<int> DurationRange { get; private set; } = new Range<int>();

        public int MillisecondDuration
        {
            get { return _millisecondDuration; }
            set
            {
                if (_millisecondDuration == value) return;
                _millisecondDuration = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(DurationAsNumericUpDown));
                OnPropertyChanged(nameof(IsChanged));
            }
        }

        /// <summary>The duration in seconds, as the spin box shows it (1500 ms is 1.5).</summary>
        public decimal DurationAsNumericUpDown
        {
            get { return (decimal)_millisecondDuration / 1000; }
            set { MillisecondDuration = (int)(value * 1000); }
        }

        /// <summary>The duration differs from the one last loaded.</summary>
        public bool IsChanged => _millisecondDuration != _loadedMillisecondDuration;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Takes the stored duration and its range as the new starting point.</summary>
        public void Load(int millisecondDuration, Range<int> durationRange)
        {
            DurationRange = durationRange ?? new Range<int>();
            _loadedMillisecondDuration = millisecondDuration;
            MillisecondDuration = millisecondDuration;
            OnPropertyChanged(nameof(IsChanged));
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
