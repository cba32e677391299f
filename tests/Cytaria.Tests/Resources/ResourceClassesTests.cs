using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Cytaria.Tests.Resources
{
    public class ResourceClassesTests
    {
        /// <summary>
        /// Every strongly-typed Resources class of the library (a type with a static ResourceManager)
        /// resolves each of its members, strings and images alike, also when a culture without its
        /// own resources is asked for (it falls back to the neutral .resx).
        /// </summary>
        [Fact]
        public void EveryResourceMemberResolvesUnderAnyCulture()
        {
            const BindingFlags Static = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            var classes = typeof(Cytaria.Resource.ResourceLocalizer).Assembly.GetTypes()
                .Where(t => t.Name == "Resources" && t.GetProperty("ResourceManager", Static) != null).ToList();
            Assert.Contains(typeof(Cytaria.Resource.Common.Resources), classes);
            Assert.Contains(typeof(Cytaria.Resource.Workstation.Resources), classes);

            var missing = (from t in classes
                           let culture = t.GetProperty("Culture", Static)
                           from p in t.GetProperties(Static)
                           where p.Name != "ResourceManager" && p.Name != "Culture"
                           where Read(culture, p) == null
                           select t.FullName + "." + p.Name).ToList();
            Assert.Empty(missing);

            Assert.Equal("PGM", Cytaria.Resource.ResourceLocalizer.GetLocalizedString("Str_DisplayMode_Program_Short"));
            Assert.Equal(string.Empty, Cytaria.Resource.ResourceLocalizer.GetLocalizedString("Str_DisplayMode_Unknown_Short"));
        }

        private static object Read(PropertyInfo culture, PropertyInfo member)
        {
            culture?.SetValue(null, new CultureInfo("ja-JP"));
            try { return member.GetValue(null); }
            finally { culture?.SetValue(null, null); }
        }
    }
}
