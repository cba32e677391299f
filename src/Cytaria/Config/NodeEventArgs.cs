using System;

namespace Cytaria.Config
{
    /// <summary>
    /// Sent with Item.ValueChanged and Controller.ValueChanged: the item's key path
    /// ("General/IOMode/IOTerminal") and its new text.
    /// </summary>
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(string path, string value)
        {
            Path = path;
            Value = value;
        }

        public string Path { get; }
        public string Value { get; }
    }
}
