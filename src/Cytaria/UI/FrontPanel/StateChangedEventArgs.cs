using System;
using System.Collections.Generic;

namespace Cytaria.UI.FrontPanel
{
    /// <summary>
    /// A change of the panel state: the kind of change, the key that was pressed (for PressSw) and
    /// the down state of every key at that moment.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ChangedState type, KeySw keyPressed, IReadOnlyDictionary<KeySw, bool> keys)
        {
            Type = type;
            KeyPressed = keyPressed;
            Keys = keys;
        }

        public ChangedState Type { get; }

        public KeySw KeyPressed { get; }

        /// <summary>Every key of the panel, true while it is held down.</summary>
        public IReadOnlyDictionary<KeySw, bool> Keys { get; }
    }
}
