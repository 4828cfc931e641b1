// Stand-in for ErrorLog from the maker's BLSoft library, which can't be had: one log file a day
// in the Logs folder under Utilities.BaseCommonAppPath(), shown in a small read-only window.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BLSoft
{
    public enum ErrorLogType
    {
        Error
    }

    public static class ErrorLog
    {
        private static readonly object locker = new object();

        private static readonly string LogFolder = Path.Combine(Utilities.BaseCommonAppPath(), "Logs");

        private static string CurrentLogFile
        {
            get { return Path.Combine(LogFolder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"); }
        }

        public static void Log(string message)
        {
            lock (locker)
            {
                Directory.CreateDirectory(LogFolder);
                File.AppendAllText(CurrentLogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss}  {1}{2}", DateTime.Now, message, Environment.NewLine));
            }
        }

        public static void Log(ErrorLogType type, string message)
        {
            Log(type + ": " + message);
        }

        public static void ShowCurrentLog()
        {
            string log;
            lock (locker)
            {
                log = File.Exists(CurrentLogFile) ? File.ReadAllText(CurrentLogFile) : string.Empty;
            }
            using (Form window = new Form { Text = "Today's Log", ClientSize = new Size(700, 450), StartPosition = FormStartPosition.CenterParent })
            {
                Button close = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                window.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = log });
                window.Controls.Add(close);
                window.CancelButton = close;
                window.ShowDialog();
            }
        }

        public static void ClearCurrentLog()
        {
            lock (locker)
            {
                if (File.Exists(CurrentLogFile))
                {
                    File.WriteAllText(CurrentLogFile, string.Empty);
                }
            }
        }

        /// <summary>
        /// Deletes the log files last written before the cutoff.
        /// </summary>
        public static void FlushOldLogs(DateTime cutoff)
        {
            lock (locker)
            {
                if (!Directory.Exists(LogFolder)) return;
                foreach (string file in Directory.GetFiles(LogFolder, "*.log"))
                {
                    if (File.GetLastWriteTime(file) < cutoff)
                    {
                        File.Delete(file);
                    }
                }
            }
        }
    }
}
