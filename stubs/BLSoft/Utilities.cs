// Stand-in for Utilities from the maker's BLSoft library, which can't be had: only the members
// that LantaLio calls.
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BLSoft
{
    public static class Utilities
    {
        /// <summary>
        /// The program's common data folder, shared across its versions: the parent of
        /// Application.CommonAppDataPath.
        /// </summary>
        public static string BaseCommonAppPath()
        {
            return Directory.CreateDirectory(Application.CommonAppDataPath).Parent.FullName;
        }

        /// <summary>
        /// This machine's first IPv4 address as text, or an empty string when it has none.
        /// </summary>
        public static string GetMyIPaddress()
        {
            IPAddress address = Dns.GetHostAddresses(Dns.GetHostName())
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? string.Empty : address.ToString();
        }
    }
}
