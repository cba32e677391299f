namespace Cytaria.Config
{
    /// <summary>Bounds of a numeric item, both inclusive, as the settings file gives them.</summary>
    public class Range<T>
    {
        [System.Xml.Serialization.XmlAttribute]
        public T Lower { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public T Upper { get; set; }
    }
}
