/*
 * Describes one programme airing on a channel, with start and end times, a duration derived from
 * them and a blackout flag that XML carries as text.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace LantaLio
{
    public class TvListing
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string Desc { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }

        [XmlIgnore]
        public string ShortName { get { return Name.Truncate(45, "..."); } }

        /// <summary>
        /// Computed rather than stored, and negative when EndTime is earlier than StartTime.
        /// </summary>
        [XmlIgnore]
        public TimeSpan Duration { get { return EndTime - StartTime; } }
        [XmlIgnore]
        public bool IsBlackoutOut { get; set; }

        [XmlElement(ElementName = "Duration")]
        [Browsable(false)]
        public string IsBlackoutOutString
        {
            get
            {
                // Written in XML's lowercase form, "true" or "false".
                return XmlConvert.ToString(this.IsBlackoutOut);
            }
            set
            {
                // Boolean.TryParse accepts "True" or "false" in any case. Otherwise
                // XmlConvert.ToBoolean also accepts "1" or "0" and throws on anything else.
                bool isBlackout = false;
                if (!Boolean.TryParse(value, out isBlackout))
                    isBlackout = XmlConvert.ToBoolean(value);
                this.IsBlackoutOut = isBlackout;
            }
        }

    }
}
