// Stand-in for IniFile from the maker's BLSoft library, which can't be had: a plain INI text
// file, read and written by the ini-parser package.
using System.Globalization;
using System.IO;
using IniParser;
using IniParser.Model;

namespace BLSoft
{
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        public int ReadValueSaveIfMissing(string section, string key, int defaultValue)
        {
            int value;
            string text = ReadValueSaveIfMissing(section, key, defaultValue.ToString(CultureInfo.InvariantCulture));
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public bool ReadValueSaveIfMissing(string section, string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(ReadValueSaveIfMissing(section, key, defaultValue.ToString()), out value) ? value : defaultValue;
        }

        /// <summary>
        /// Returns the stored value; a missing key is written with the default, which is returned.
        /// </summary>
        public string ReadValueSaveIfMissing(string section, string key, string defaultValue)
        {
            string value = ReadValue(section, key);
            if (value == null)
            {
                WriteValue(section, key, defaultValue);
                return defaultValue;
            }
            return value;
        }

        public void WriteValue(string section, string key, int value)
        {
            WriteValue(section, key, value.ToString(CultureInfo.InvariantCulture));
        }

        public void WriteValue(string section, string key, bool value)
        {
            WriteValue(section, key, value.ToString());
        }

        public void WriteValue(string section, string key, string value)
        {
            IniData data = Read();
            data[section][key] = value;
            new FileIniDataParser().WriteFile(path, data);
        }

        /// <summary>
        /// The stored value, or null when the file, the section or the key is missing.
        /// </summary>
        internal string ReadValue(string section, string key)
        {
            return Read()[section][key];
        }

        private IniData Read()
        {
            return File.Exists(path) ? new FileIniDataParser().ReadFile(path) : new IniData();
        }
    }
}
