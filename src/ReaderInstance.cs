/*
 * Holds the settings for one reader: MySQL connection details, an enabled flag, a refresh interval
 * and the channel listing sources, all exposed as public read/write properties so XmlSerializer
 * can round-trip them. The field initializers supply defaults (local server, port 3306, a
 * ten-minute interval), so an instance built with the parameterless constructor is usable without
 * further setup. The copy constructor copies each value through the properties. The interval
 * reaches XML only through a string proxy property.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LantaLio
{
    public class ReaderInstance
    {
        private string _InstanceName = string.Empty;
        private string _MySQLServer = "localhost";
        private string _MySQLUserid = "root";
        private string _MySQLPassword = string.Empty;
        private string _DatabaseName = "superticker";
        private string _MySQLPort = "3306";
        private bool _Enabled = true;
        /// <summary>
        /// Ten minutes by default, which is serialized as "00:10:00" through UpdateIntervalString.
        /// </summary>
        private TimeSpan _UpdateInterval = new TimeSpan(0, 10, 0);
        private TvListingsInfoList _TvListingsList = new TvListingsInfoList();

        public ReaderInstance() { }

        /// <summary>
        /// Copy constructor
        /// </summary>
        public ReaderInstance(ReaderInstance obj)
        {
            this.InstanceName = obj.InstanceName;
            this.MySQLServer = obj.MySQLServer;
            this.MySQLUserid = obj.MySQLUserid;
            this.MySQLPassword = obj.MySQLPassword;
            this.DatabaseName = obj.DatabaseName;
            this.MySQLPort = obj.MySQLPort;
            this.Enabled = obj.Enabled;
            this.UpdateInterval = obj.UpdateInterval;
            // The list is assigned by reference, so the copy and the source share one
            // TvListingsInfoList, and a channel added to one also appears in the other.
            this.TvListingsList = obj.TvListingsList;
        }

        #region Properties
        /// <summary>
        /// Friendly name
        /// </summary>
        public string InstanceName { get { return this._InstanceName; } set { this._InstanceName = value; } }
        public string MySQLServer { get { return this._MySQLServer; } set { this._MySQLServer = value; } }
        public string MySQLUserid { get { return this._MySQLUserid; } set { this._MySQLUserid = value; } }
        public string MySQLPassword { get { return this._MySQLPassword; } set { this._MySQLPassword = value; } }
        public string DatabaseName { get { return this._DatabaseName; } set { this._DatabaseName = value; } }
        public string MySQLPort { get { return this._MySQLPort; } set { this._MySQLPort = value; } }
        public bool Enabled { get { return this._Enabled; } set { this._Enabled = value; } }
        public TvListingsInfoList TvListingsList { get { return this._TvListingsList; } set { this._TvListingsList = value; } }
        /// <summary>
        /// Update Interval
        /// </summary>
        [XmlIgnore]
        public TimeSpan  UpdateInterval { get { return this._UpdateInterval; } set { this._UpdateInterval = value; } }

        /// <summary>
        /// Proxy for UpdateInterval that is hidden from property grids and read and written as the
        /// UpdateInterval element.
        /// </summary>
        [Browsable(false)]
        [XmlElement(ElementName = "UpdateInterval")]
        public string UpdateIntervalString
        {
            get
            {
                return this.UpdateInterval.ToString();
            }
            set
            {
                // TimeSpan.Parse throws FormatException on text such as "10 min", while "01:30:00"
                // becomes ninety minutes.
                this.UpdateInterval = TimeSpan.Parse(value);
            }
        }
        #endregion

    }
}
