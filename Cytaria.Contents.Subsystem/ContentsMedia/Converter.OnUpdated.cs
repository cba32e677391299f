namespace ContentsMedia
{
    public abstract partial class Converter
    {
        /// <summary>Raises Updated with the shared progress counter.</summary>
        protected void OnUpdated()
        {
            var updated = this.Updated;
            if (updated != null)
            {
                updated(this, this.eventArgs_);
            }
        }
    }
}
