using System;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;

namespace Bootstrap
{
    /// <summary>
    /// Looks up the latest version on the update server named by the UpdateUrl setting and compares
    /// it with the running one.
    /// </summary>
    public class LookupClient
    {
        public enum LookupStatus
        {
            None,
            Checking,
            Newer,
            UpToDate,
            Failed
        }

        private static LookupClient s_instance;
        private volatile LookupStatus m_status;
        private string m_latestVersion;

        public static LookupClient GetInstance()
        {
            if (s_instance == null)
                s_instance = new LookupClient();
            return s_instance;
        }

        public LookupStatus GetStatus()
        {
            return m_status;
        }

        public string GetLatestVersion()
        {
            return m_latestVersion;
        }

        /// <summary>
        /// The server answers the latest version as plain text. Checking is set before the first
        /// await, so a caller that polls sees the check running until the answer is in.
        /// </summary>
        public async Task CheckAsync(string currentVersion)
        {
            m_status = LookupStatus.Checking;
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    string latest = (await client.GetStringAsync(ConfigurationManager.AppSettings["UpdateUrl"])).Trim();
                    m_latestVersion = latest;
                    m_status = new Version(latest) > new Version(currentVersion) ? LookupStatus.Newer : LookupStatus.UpToDate;
                }
            }
            catch (Exception)
            {
                // An unreachable server and an unreadable answer both leave the version unknown.
                m_status = LookupStatus.Failed;
            }
        }
    }
}
