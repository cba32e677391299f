namespace Cytaria.Contents.Database
{
    /// <summary>
    /// How an edit of a timeline playlist treats an event that does not fit the room it is given:
    /// with Truncate it is cut to fit, otherwise the edit is refused.
    /// </summary>
    public class TimelineOption
    {
        public static TimelineOption Default
        {
            get { return new TimelineOption(); }
        }

        public bool Truncate { get; set; }
    }
}
