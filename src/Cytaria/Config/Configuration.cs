namespace Cytaria.Config
{
    /// <summary>
    /// Root of a settings file: &lt;Configuration&gt;&lt;Settings&gt; holds the top groups
    /// (General, R1, Static, ...), each group its items and child groups.
    /// </summary>
    public class Configuration
    {
        public Group Settings { get; set; } = new Group();
    }
}
