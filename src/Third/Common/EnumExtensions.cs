using System;
using System.Linq;
using System.Reflection;

namespace Third.Common
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The member's [Alias] text, or its name where it has none. Third.Config.Accessor finds
        /// this overload by name, so it stays the one public static ToAlias.
        /// </summary>
        public static string ToAlias(this Enum value)
        {
            if (value == null)
            {
                return null;
            }
            var name = value.ToString();
            var field = value.GetType().GetField(name, BindingFlags.Static | BindingFlags.Public);
            var alias = field?.GetCustomAttribute<AliasAttribute>();
            return alias != null ? alias.Alias : name;
        }

        /// <summary>The next declared member, after the last the first.</summary>
        public static Enum Next(this Enum value) => Step(value, 1);

        /// <summary>The previous declared member, before the first the last.</summary>
        public static Enum Prev(this Enum value) => Step(value, -1);

        private static Enum Step(Enum value, int step)
        {
            var values = Enum.GetValues(value.GetType()).Cast<Enum>().Distinct().ToArray();
            var index = Array.IndexOf(values, value);
            return values[((index + step) % values.Length + values.Length) % values.Length];
        }
    }
}
