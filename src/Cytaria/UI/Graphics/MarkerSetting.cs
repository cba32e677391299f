using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Third;
using Cytaria.Config;

namespace Cytaria.UI.Graphics {
    /// <summary>
    /// Provides value and interface of setting about marker.
    /// </summary>
    public class MarkerSetting: INotifyPropertyChanged {
        #region Constructor

        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public MarkerSetting() {
            // If any config lookup throws, the exception is dropped and that item and the ones
            // after it stay null.
            try {
                _itemBehaviorWhenMovingToEditPoint =
                    Third.Config.General.Marker.BehaviorWhenMovingToEditPoint.Item;
                _itemShouldShowMarkerEditDialog = Third.Config.General.Marker.ShouldShowMarkerEditDialog.Item;
                _itemShouldShowMarkersOnScrubBar =
                    Third.Config.General.Marker.ShouldShowMarkersOnScrubBar.Item;
            } catch {
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the behaviors that can be selected when moving to edit point.
        /// </summary>
        public Candidates BehaviorCandidatesWhenMovingToEditPoint { get; private set; }

        /// <summary>
        /// Gets or sets the behavior when moving to edit point.
        /// </summary>
        public string BehaviorWhenMovingToEditPoint {
            // The wrapped values exist only after Load has run, so Load must complete before any
            // property or IsModified is read.
            get { return _behaviorWhenMovingToEditPoint.Current; }
            set {
                _behaviorWhenMovingToEditPoint.Current = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets whether marker setting is modified.
        /// </summary>
        public bool IsModified {
            get {
                // True when any of the three values differs from what the last Load read; Save
                // does not reset that baseline.
                return _behaviorWhenMovingToEditPoint.IsModified
                    || _shouldShowMarkerEditDialog.IsModified
                    || _shouldShowMarkersOnScrubBar.IsModified;
            }
        }

        /// <summary>
        /// Gets or sets the value of whether to show Quick Edit Dialog.
        /// </summary>
        public bool ShouldShowMarkerEditDialog {
            get { return _shouldShowMarkerEditDialog.Current; }
            set {
                _shouldShowMarkerEditDialog.Current = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the value of whether to show markers on Scrub Bar.
        /// </summary>
        public bool ShouldShowMarkersOnScrubBar {
            get { return _shouldShowMarkersOnScrubBar.Current; }
            set {
                _shouldShowMarkersOnScrubBar.Current = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Loads all settings about marker.
        /// </summary>
        public async Task Load() {
            try {
                // Sets the default for threads with no culture of their own, such as the pool
                // thread below, so candidate labels resolve in the UI culture. This applies to the
                // whole application domain.
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture;
                CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentUICulture;
                await Task.Run(() => {
                    BehaviorCandidatesWhenMovingToEditPoint = new Candidates(
                        _itemBehaviorWhenMovingToEditPoint.Candidates);
                    // Each new StatefulValue takes the stored value as both default and current,
                    // so reloading clears IsModified.
                    _behaviorWhenMovingToEditPoint = new StatefulValue<string>(
                        _itemBehaviorWhenMovingToEditPoint.Value);
                    // Booleans are stored as text and compared ordinally and case-sensitively, so
                    // "true" or a null value loads as false.
                    _shouldShowMarkerEditDialog = new StatefulValue<bool>(
                        _itemShouldShowMarkerEditDialog.Value == "True");
                    _shouldShowMarkersOnScrubBar = new StatefulValue<bool>(
                        _itemShouldShowMarkersOnScrubBar.Value == "True");
                });
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Saves all settings about marker.
        /// </summary>
        public async Task Save() {
            // Saving leaves each default as loaded, so IsModified stays true after a successful
            // save until Load runs again.
            try {
                await Task.Run(() => {
                    _itemBehaviorWhenMovingToEditPoint.Value = BehaviorWhenMovingToEditPoint;
                    // Writes the exact strings Load compares against, keeping the round trip
                    // stable.
                    _itemShouldShowMarkerEditDialog.Value = ShouldShowMarkerEditDialog ? "True" : "False";
                    _itemShouldShowMarkersOnScrubBar.Value = ShouldShowMarkersOnScrubBar ? "True" : "False";
                    // A failed write is reported to the caller through the returned task.
                    if (!Cytaria.Config.Config.Util.Save()) {
                        throw new System.IO.IOException("Config");
                    }
                });
            }
            catch (Exception e) when (!(e is System.IO.IOException)) { }
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when a value becomes modified.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Private Methods

        /// <summary>
        /// Help call PropertyChanged event.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            // CallerMemberName supplies the calling property's name; with no subscribers nothing
            // is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Private Type

        /// <summary>
        /// Pairs each raw config value with its localized label; a value without a resource gets an
        /// empty label. If enumeration throws, the pairs added so far are kept.
        /// </summary>
        public class Candidates : List<KeyValuePair<string, string>> {
            /// <summary>
            /// Initializes the instance.
            /// </summary>
            /// <param name="values">localized string source</param>
            public Candidates(IEnumerable<string> values) {
                try {
                    foreach (var value in values) {
                        Add(new KeyValuePair<string, string>(value,
                            StringResourceLocalizer.GetLocalizedString(value)));
                    }
                } catch (Exception) { }
            }
        }

        /// <summary>
        /// Provides getter of localized string of config item value from resource file.
        /// </summary>
        private static class StringResourceLocalizer {
            /// <summary>
            /// Gets localized string by value of config item and current culture. If failed, returns string.Empty.
            /// </summary>
            /// <param name="value">value of config item</param>
            /// <returns>localized string</returns>
            public static string GetLocalizedString(string value) {
                // Looks up a public static property named prefix plus value; for a value "X" that
                // is "Str_Config_Marker_BehaviorCandidatesWhenMovingToEditPoint_X".
                PropertyInfo info = ResourceType.GetProperty(
                    BaseResourcePath + value, BindingFlags.Static | BindingFlags.Public);

                // A missing property yields string.Empty and a non-string property yields null.
                // The target argument is ignored for static properties.
                return null != info ? info.GetValue(ResourceType, null) as string : string.Empty;
            }

            /// <summary>
            /// The base name to find resource file.
            /// </summary>
            private static readonly Type ResourceType = typeof(Resource.Common.Resources);

            /// <summary>
            /// The base resource path of config item.
            /// </summary>
            private const string BaseResourcePath = "Str_Config_Marker_BehaviorCandidatesWhenMovingToEditPoint_";
        }

        /// <summary>
        /// Manage one value and it's changes of default value and current value.
        /// </summary>
        /// <typeparam name="T">Type of value.</typeparam>
        private class StatefulValue<T> where T : IEquatable<T> {
            internal StatefulValue(T value) {
                Default = value;
                Current = value;
            }

            internal T Current { get; set; }
            private T Default { get; set; }

            /// <summary>
            /// Gets whether current value is different form default one.
            /// </summary>
            internal bool IsModified {
                // Uses the type's own Equals, so strings compare ordinally and case-sensitively; a
                // null default makes this throw.
                get { return !Default.Equals(Current); }
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// The behavior when moving to edit point.
        /// </summary>
        private StatefulValue<string> _behaviorWhenMovingToEditPoint;

        /// <summary>
        /// The value of whether show quick edit dialog or not.
        /// </summary>
        private StatefulValue<bool> _shouldShowMarkerEditDialog;

        /// <summary>
        /// The value of whether show markers on scrub bar or not.
        /// </summary>
        private StatefulValue<bool> _shouldShowMarkersOnScrubBar;

        /// <summary>
        /// Reference to config item.
        /// </summary>
        private readonly Item _itemBehaviorWhenMovingToEditPoint;

        /// <summary>
        /// Reference to config item.
        /// </summary>
        private readonly Item _itemShouldShowMarkerEditDialog;

        /// <summary>
        /// Reference to config item.
        /// </summary>
        private readonly Item _itemShouldShowMarkersOnScrubBar;

        #endregion
    }
}
