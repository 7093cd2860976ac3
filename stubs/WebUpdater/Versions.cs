// Stand-in for the maker's updater library (ApplicationUpdate.Versions): asks a server for its
// version file and the network interfaces for a connection.
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace ApplicationUpdate
{
    public static class Versions
    {
        public static bool CheckInternetConnectivity()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// The version text of the file at url, or empty when it can't be had.
        /// </summary>
        public static string RemoteVersion(string url)
        {
            try
            {
                using (var client = new WebClient())
                    return WebUpdater.Updater.FirstLine(client.DownloadString(url));
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
