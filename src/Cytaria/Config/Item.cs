using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using Third.Common;

namespace Cytaria.Config
{
    /// <summary>
    /// One setting: its key within its group, its stored text and, for a choice, the texts it may
    /// take. The store keeps whatever text it is given; the typed accessors parse it.
    /// </summary>
    public class Item : IConfigItem
    {
        // Third.Common.Application.ProductSpecification.UpdateCandidates rewrites these two by name.
        private string _value;
        private List<string> _candidates = new List<string>();

        [XmlAttribute]
        public string Key { get; set; }

        /// <summary>The stored text. Setting another text raises ValueChanged.</summary>
        [XmlAttribute]
        public string Value
        {
            get { return _value; }
            set
            {
                if (_value == value)
                {
                    return;
                }
                _value = value;
                ValueChanged?.Invoke(this, new NodeEventArgs(Path, value));
            }
        }

        [XmlElement("Candidate")]
        public List<string> Candidates => _candidates;

        /// <summary>Bounds of a numeric item; null where the file gives none.</summary>
        public Range<int> Range { get; set; }

        /// <summary>The value as a number (an int where the text is one), otherwise the text.</summary>
        [XmlIgnore]
        public object RawValue
        {
            get { return int.TryParse(_value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? (object)n : _value; }
            set { Value = Convert.ToString(value, CultureInfo.InvariantCulture); }
        }

        [XmlIgnore]
        public Group ParentGroup { get; internal set; }

        /// <summary>Raised with NodeEventArgs after Value changed; the sender is this item.</summary>
        public event EventHandler ValueChanged;

        internal string Path => ParentGroup?.Path == null ? Key : ParentGroup.Path + "/" + Key;

        /// <summary>"On" and "Off", else "True"/"False".</summary>
        public bool ToBool()
        {
            switch (_value)
            {
                case "On": return true;
                case "Off": return false;
                default: return Convert.ToBoolean(_value);
            }
        }

        public int ToInt32() => Convert.ToInt32(_value, CultureInfo.InvariantCulture);

        public int ToInt() => ToInt32();

        public long ToLong() => Convert.ToInt64(_value, CultureInfo.InvariantCulture);

        public float ToFloat() => Convert.ToSingle(_value, CultureInfo.InvariantCulture);

        public double ToDouble() => Convert.ToDouble(_value, CultureInfo.InvariantCulture);

        /// <summary>
        /// The value as T: for an enum the member whose alias (or name) is the stored text. A text
        /// that gives no T returns defaultValue.
        /// </summary>
        public T To<T>(T defaultValue)
        {
            if (typeof(T).IsEnum)
            {
                foreach (Enum member in Enum.GetValues(typeof(T)))
                {
                    if (member.ToAlias() == _value)
                    {
                        return (T)(object)member;
                    }
                }
                return defaultValue;
            }
            try
            {
                return (T)Convert.ChangeType(_value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentNullException)
            {
                return defaultValue;
            }
        }
    }
}
