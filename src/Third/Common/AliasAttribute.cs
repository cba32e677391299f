using System;

namespace Third.Common
{
    /// <summary>
    /// The text under which an enum member is stored in the settings and shown to the user.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class AliasAttribute : Attribute
    {
        public AliasAttribute(string alias)
        {
            Alias = alias;
        }

        public string Alias { get; }
    }
}
