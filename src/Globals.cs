/*
 * Holds process-wide settings and state in static fields, keeps three of them in an INI file under
 * the common application path, and extracts embedded XML resources to disk. ReadInitPreferences
 * and WriteInitPreferences read and write the same three keys in the "Settings" section.
 * LoadXmlFromResources deserializes an embedded copy of a file and writes it to that file's path.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Reflection;
using BLSoft;

namespace LantaLio
{
    public class Globals
    {
        public static bool exit = false;

        public static string SettingsFile = @"settings.ini";
        /// <summary>
        /// CreateDirectory makes sure the common data folder exists, and its parent is taken, so
        /// instances.xml sits one level above that folder.
        /// </summary>
        private static string dataDir = Directory.CreateDirectory(Application.CommonAppDataPath).Parent.FullName;
        public static string instancesFile = dataDir + @"\instances.xml";

        public static List<ReaderInstance> instances = new List<ReaderInstance>();

        public static int DeleteLogsOlderThan = 10;
        public static bool VerboseLogging = false;

        public static string TopicName = "On Now";

        public static string DefaultTVFeedsXML = Utilities.BaseCommonAppPath() + @"\DefaultTVFeeds.xml";

        /// <summary>
        /// PriorityMin and PriorityMax give the inclusive priority range, 1 to 5.
        /// </summary>
        public static int PriorityMax = 5;
        public static int PriorityMin = 1;

        public static int MaxStories = 10;

        public static void ReadInitPreferences()
        {
            string initPath = Utilities.BaseCommonAppPath() + @"\" + Globals.SettingsFile ;
            IniFile ini = new IniFile(initPath);
            if (ini != null)
            {
                // Each current field value is passed as the fallback, so the field initializers
                // act as defaults when a key is absent.
                Globals.DeleteLogsOlderThan = ini.ReadValueSaveIfMissing("Settings", "DeleteLogsOlderThan", Globals.DeleteLogsOlderThan);
                Globals.VerboseLogging = ini.ReadValueSaveIfMissing("Settings", "VerboseLogging", Globals.VerboseLogging);
                Globals.TopicName = ini.ReadValueSaveIfMissing("Settings", "Topic", Globals.TopicName);
            }
        }

        public static void WriteInitPreferences()
        {
            string initPath = Utilities.BaseCommonAppPath() + @"\" + Globals.SettingsFile;
            IniFile ini = new IniFile(initPath);
            if (ini != null)
            {
                ini.WriteValue("Settings", "DeleteLogsOlderThan", Globals.DeleteLogsOlderThan);
                ini.WriteValue("Settings", "VerboseLogging", Globals.VerboseLogging);
                ini.WriteValue("Settings", "Topic", Globals.TopicName);
            }
        }

        public static T LoadXmlFromResources<T>(string filename)
        {
            T parms = default(T);
            var assembly = Assembly.GetExecutingAssembly();
            // Only the file name is used, so "Feeds\a.xml" looks up "<assembly
            // name>.Resources.a.xml" while the copy is still written to "Feeds\a.xml".
            var resourceName = assembly.GetName().Name + ".Resources." + Path.GetFileName(filename);
            // When no matching resource exists, the result stays default(T) and nothing is written
            // to disk. The stream is disposed once read.
            using (var resourceStream = assembly.GetManifestResourceStream(resourceName))
            if (resourceStream != null)
            {
                parms = XmlHelper.DeserializeFromStream<T>(resourceStream);
                if (parms != null)
                {
                    // Serializes to the full path given, not the bare file name used for the
                    // lookup.
                    XmlHelper.Serialize(parms, filename);
                }
            }
            return parms;
        }
    }
}
