/*
 * Keeps the list of pickable source names, always headed by "None", plus the chosen name, and
 * raises change notifications for binding. The constructor builds the list once and keeps a saved
 * name even if this scan did not find it. Update rebuilds the list from a new scan and resets the
 * choice to "None" when it vanished. GetChannelNames, Any and Update take one static lock shared
 * by every instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Third.Common;

namespace Cytaria.UI.Graphics
{
    public class NdiSources : INotifyPropertyChanged
    {
        public NdiSources(List<string> foundSources, string currentSource)
        {
            _sources = new List<string> { NoneSourceName };

            // A saved name missing from this scan is kept just after "None"; empty input and
            // "None" itself are skipped to avoid a duplicate.
            if (!StringExtensions.IsNullOrEmpty(currentSource) && !foundSources.Contains(currentSource) && currentSource != NoneSourceName)
                _sources.Add(currentSource);

            _sources.AddRange(foundSources.OrderBy(x => x));

            // Example: currentSource "A" with foundSources ["B"] gives ["None", "A", "B"] and
            // current "A"; an empty name falls back to the first entry, "None".
            _currentSourceName = StringExtensions.IsNullOrEmpty(currentSource) || !ChannelNames.Contains(currentSource) ? ChannelNames.First() : currentSource;
            _initialSourceName = _currentSourceName;
        }

        #region Public Events

        /// <summary>
        /// Occurs when a property becomes modified.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// Returns a read-only copy of the list taken under the lock; a later Update does not change it.
        /// </summary>
        public IReadOnlyCollection<string> ChannelNames => GetChannelNames();

        #endregion

        #region Public Methods

        public IReadOnlyCollection<string> GetChannelNames()
        {
            // Returns a copy, so callers never see a later Update change it.
            lock (Locker)
                return _sources.Any() ? _sources.ToList().AsReadOnly() : _emptyList;
        }

        #endregion

        #region Protected Methods

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Equal values return false and raise no event.
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        #endregion

        #region Public Methods

        public void Update(List<string> foundSources)
        {
            lock (Locker)
            {
                _sources.Clear();
                _sources.Add(NoneSourceName);
                _sources.AddRange(foundSources.OrderBy(x => x));

                // Unlike the constructor, Update does not re-add a vanished choice, so the choice
                // resets to "None" and raises CurrentSourceName's change.
                if (!_sources.Contains(CurrentSourceName))
                {
                    CurrentSourceName = NoneSourceName;
                }

                // Raised with the name "Update", not a property name; listeners must match that
                // string to refresh the list.
                OnPropertyChanged(nameof(Update));
            }
        }

        public bool Any()
        {
            // More than one entry means at least one found source besides "None".
            lock (Locker)
                return _sources.Count > 1;
        }

        public string CurrentSourceName
        {
            get => _currentSourceName;
            set => SetField(ref _currentSourceName, value);
        }

        /// <summary>
        /// Compared with the name fixed at construction, so setting it back clears the flag.
        /// </summary>
        public bool IsDirty => _initialSourceName != _currentSourceName;

        #endregion

        #region Private Members

        private readonly List<string> _emptyList = new List<string> { "---" };
        private const string NoneSourceName = "None";

        private string _currentSourceName;
        private readonly string _initialSourceName;
        private readonly List<string> _sources;

        private static readonly object Locker = new object();

        #endregion
    }
}
