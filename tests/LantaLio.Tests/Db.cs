using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BLSoft;
using MySql.Data.MySqlClient;

namespace LantaLio.Tests
{
    /// <summary>
    /// The test database that tests/run creates, and feeds written as files for the reader.
    /// </summary>
    internal static class Db
    {
        public static ReaderInstance Instance(string name, params string[] feedUrls)
        {
            ReaderInstance instance = new ReaderInstance
            {
                InstanceName = name,
                MySQLServer = "localhost",
                DatabaseName = "lantalio_test",
                MySQLPort = "3306",
                MySQLUserid = "lantalio",
                MySQLPassword = "lantalio",
            };
            for (int i = 0; i < feedUrls.Length; i++)
            {
                instance.TvListingsList.Add(new TvListingsInfo(true, "Channel " + (i + 1), feedUrls[i]));
            }
            return instance;
        }

        public static void Clear()
        {
            Execute("DELETE FROM story; DELETE FROM story_topic; DELETE FROM utility_status");
        }

        public static void Execute(string sql, params object[] values)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand command = Command(connection, sql, values))
            {
                command.ExecuteNonQuery();
            }
        }

        public static List<object[]> Rows(string sql, params object[] values)
        {
            List<object[]> rows = new List<object[]>();
            using (MySqlConnection connection = Open())
            using (MySqlCommand command = Command(connection, sql, values))
            using (MySqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static MySqlConnection Open()
        {
            MySqlConnection connection = new MySqlConnection("server=localhost;port=3306;database=lantalio_test;user id=lantalio;password=lantalio");
            connection.Open();
            return connection;
        }

        private static MySqlCommand Command(MySqlConnection connection, string sql, object[] values)
        {
            MySqlCommand command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        /// <summary>
        /// Writes a feed, a serialized TvListings, and gives its file URL.
        /// </summary>
        public static string Feed(string name, params TvListing[] items)
        {
            string path = Path.Combine(Path.GetTempPath(), "lantalio-" + name + ".xml");
            XmlHelper.Serialize(new TvListings { ItemsType = "Programmes", Items = items.ToList() }, path);
            return new Uri(path).AbsoluteUri;
        }

        /// <summary>
        /// A feed of one programme on now.
        /// </summary>
        public static string OneFeed()
        {
            return Feed("one", Programme("News", -10, 20));
        }

        /// <summary>
        /// A programme that starts the given minutes from now, whole seconds only.
        /// </summary>
        public static TvListing Programme(string name, int startMinutes, int endMinutes)
        {
            DateTime now = DateTime.Now;
            now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            return new TvListing { Name = name, Title = name, Desc = name, StartTime = now.AddMinutes(startMinutes), EndTime = now.AddMinutes(endMinutes) };
        }
    }
}
