using EzAPI.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace BulkSuggest
{
    /// <summary>
    /// Asks the search-suggestion service (setting "suggest_url") for the suggestions of a keyword.
    /// </summary>
    class SearchSuggestionsAPI
    {
        public List<string> GetSearchSuggestions(string keyword)
        {
            using (WebClient wc = new WebClient())
            {
                // The service answers <toplevel><CompleteSuggestion><suggestion data="..."/>...</toplevel>
                var src = wc.DownloadString(SettingsHelper.GetAppSetting("suggest_url") + Uri.EscapeDataString(keyword));
                return XDocument.Parse(src).Descendants("suggestion").Select(x => (string)x.Attribute("data")).ToList();
            }
        }
    }
}
