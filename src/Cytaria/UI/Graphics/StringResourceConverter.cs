/*
 * Maps a key to a localized string by reading a public static property of the resource type T
 * whose name is the base path followed by the key.
 */
using System;
using System.Reflection;

namespace Cytaria.UI.Graphics {
    public class StringResourceConverter<T> {
        private readonly string _baseResourcePath;
        private readonly Type _resourceType = typeof(T);

        private StringResourceConverter( string baseResourcePath ) {
            _baseResourcePath = baseResourcePath;
        }

        public static StringResourceConverter<T> GetResourceConverter( string baseResourcePath )
            =>
            new StringResourceConverter<T>( baseResourcePath );

        /// <summary>
        /// With base path "State_" and value "Normal", the property State_Normal is read, and a
        /// value that isn't a string yields null.
        /// </summary>
        public string ToLocalizedString( string value )
            =>
            _resourceType
               .GetProperty(
                            _baseResourcePath + value,
                            BindingFlags.Public | BindingFlags.Static )
               .GetValue(
                          _resourceType,
                          null ) as string;
    }
}
