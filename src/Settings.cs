namespace BulkSuggest
{
    /// <summary>
    /// The user's choices on the "Info &amp; Settings" tab and the multiply box, as Form1 loaded them.
    /// </summary>
    class Settings
    {
        public bool SavePath { get; set; }
        public bool SaveExport { get; set; }
        public bool CheckUpdate { get; set; }
        public bool GenKeywords { get; set; }
    }
}
