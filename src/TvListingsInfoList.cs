/*
 * Describes the channels to fetch listings from, each with a name, a source URL and an enabled
 * flag, and collects them in a list serialized under a TvListings root element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LantaLio
{
    public class TvListingsInfo
    {
        public TvListingsInfo() { }

        public TvListingsInfo(bool enabled, string name, string url)
        {
            this.Enabled = enabled;
            this.ChannelName = name;
            this.Url = url;
        }

        public string ChannelName { get; set; }
        public string Url { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// Fetched listings stay in memory only, so the XML keeps just the channel settings.
        /// </summary>
        [XmlIgnore]
        public TvListings Listings { get; set; }
    }

    [XmlRoot("TvListings")]
    public class TvListingsInfoList: List<TvListingsInfo>
    {
        public TvListingsInfoList() { }
    }
}
