namespace Cytaria.Config
{
    /// <summary>
    /// Entry point of the generated accessors in Third.Config: every Key there is read and written
    /// through Util, which hands the call to the one Controller.
    /// </summary>
    public static class Config
    {
        public static class Util
        {
            public static bool IsInitialized => Controller.Instance.IsInitialized;

            /// <summary>The item under key ("A/B/C" or "A.B.C"), or null where there is none.</summary>
            public static Item GetItem(string key) => Controller.Instance.GetItem(key);

            /// <summary>The stored text of the item under key, or null where there is none.</summary>
            public static string GetValue(string key) => GetItem(key)?.Value;

            public static Group GetGroup(string key) => Controller.Instance.GetGroup(key);

            public static bool Save() => Controller.Instance.Save();
        }
    }
}
