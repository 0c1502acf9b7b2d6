using System.Collections.Generic;

namespace BulkSuggest
{
    /// <summary>
    /// One checked keyword and the suggestions the service gave for it.
    /// </summary>
    class SuggestResult
    {
        public string Keyword { get; set; }
        public List<string> Suggests { get; set; }
    }
}
