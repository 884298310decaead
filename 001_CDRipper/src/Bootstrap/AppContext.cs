using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Bootstrap
{
    /// <summary>
    /// The application's one context: its configuration, the trial and licence state, its texts and
    /// the web pages it opens.
    /// </summary>
    public class AppContext
    {
        public const int ReminderDays = 14;
        public const int TrialDays = 30;
        public const int ValueIsNothing = 0;
        public const int ValueIsNumber = 1;

        private static AppContext s_instance;

        /// <summary>
        /// Texts of the program's own plain keys. A key without a text, such as a StringTable
        /// placeholder, stands for itself.
        /// </summary>
        private static readonly Dictionary<string, string> s_texts = new()
        {
            { "Overwrite Information", "Overwrite {0}" },
            { "File name, shaping. Exists. Do you want to overwrite?", "{0} already exists. Do you want to overwrite it?" },
        };

        private readonly Dictionary<string, string> m_config = new();
        private bool m_isLoaded;
        private bool m_isFirstRun;

        public static AppContext GetInstance()
        {
            if (s_instance == null)
                s_instance = new AppContext();
            return s_instance;
        }

        // * Configuration

        /// <summary>
        /// The configuration file: CDRipper/config.ini in the user's application-data folder.
        /// </summary>
        public static string GetConfigPath()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(folder, "CDRipper", "config.ini");
        }

        /// <summary>
        /// Reads the configuration once. Without a file this is the first run, and the trial
        /// starts now.
        /// </summary>
        public void LoadConfig()
        {
            if (m_isLoaded)
                return;
            m_isLoaded = true;

            string path = GetConfigPath();
            m_isFirstRun = !File.Exists(path);
            if (m_isFirstRun)
            {
                SetValue("TrialStart", DateTime.UtcNow.ToString("o"));
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                int separator = line.IndexOf('=');
                if (separator > 0)
                    m_config[line.Substring(0, separator)] = line.Substring(separator + 1);
            }
        }

        public void SaveConfig()
        {
            string path = GetConfigPath();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, m_config.Select(pair => pair.Key + "=" + pair.Value));
        }

        public bool IsFirstRun()
        {
            return m_isFirstRun;
        }

        private string GetValue(string key)
        {
            string value;
            return m_config.TryGetValue(key, out value) ? value : "";
        }

        private void SetValue(string key, string value)
        {
            m_config[key] = value;
        }

        /// <summary>
        /// Seconds until the date stored under key; a missing or unreadable date counts as passed.
        /// </summary>
        private long GetSecondsUntil(string key, int days)
        {
            DateTime start;
            if (!DateTime.TryParse(GetValue(key), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out start))
                return 0;
            return (long)(start.AddDays(days) - DateTime.UtcNow).TotalSeconds;
        }

        public string GetInputPath()
        {
            return GetValue("InputPath");
        }

        public void SetInputPath(string path)
        {
            SetValue("InputPath", path);
        }

        public bool IsAutoUpdateCheckEnabled()
        {
            return GetValue("AutoUpdateCheck") != "false";
        }

        public void SetAutoUpdateCheckEnabled(bool enabled)
        {
            SetValue("AutoUpdateCheck", enabled ? "true" : "false");
        }

        // * Trial and licence

        /// <summary>
        /// Seconds of the trial left, 0 once it has expired.
        /// </summary>
        public long GetTrialSecondsLeft()
        {
            return Math.Max(0, GetSecondsUntil("TrialStart", TrialDays));
        }

        public bool IsTrialExpired()
        {
            return GetTrialSecondsLeft() <= 0;
        }

        /// <summary>
        /// Registered only while the stored access key and secret pass the licence server.
        /// </summary>
        public bool IsRegistered()
        {
            int result;
            return Authenticator.IsAvailableDomainIDAndDomainPW(GetAccessKey(), GetAccessSecret(), out result);
        }

        public long GetUpdateSecondsLeft()
        {
            return GetSecondsUntil("UpdateUntil", 0);
        }

        public long GetSupportSecondsLeft()
        {
            return GetSecondsUntil("SupportUntil", 0);
        }

        public string GetAccessKey()
        {
            return GetValue("AccessKey");
        }

        public void SetAccessKey(string value)
        {
            SetValue("AccessKey", value);
        }

        public string GetAccessSecret()
        {
            return GetValue("AccessSecret");
        }

        public void SetAccessSecret(string value)
        {
            SetValue("AccessSecret", value);
        }

        public void SetDomainKey(string value)
        {
            SetValue("DomainKey", value);
        }

        public void SetDomainSecret(string value)
        {
            SetValue("DomainSecret", value);
        }

        public void SetDomainId(string value)
        {
            SetValue("DomainId", value);
        }

        public void SetCurrentEventState(int state)
        {
            SetValue("EventState", state.ToString(CultureInfo.InvariantCulture));
        }

        // * Texts

        public string GetProductName()
        {
            return Application.ProductName;
        }

        public string GetAppTitle()
        {
            return GetProductName();
        }

        /// <summary>
        /// The text of key, or key itself when it has none.
        /// </summary>
        public string GetText(string key)
        {
            string text;
            return s_texts.TryGetValue(key, out text) ? text : key;
        }

        public string GetString(string key)
        {
            return GetText(key);
        }

        public string GetLinkText(string key)
        {
            return GetText(key);
        }

        public void ShowError(string message)
        {
            MessageBox.Show(message, GetAppTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowAbout()
        {
            MessageBox.Show(GetProductName() + " " + Application.ProductVersion, GetAppTitle(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // * Web pages

        /// <summary>
        /// Opens the address that App.config holds under key in the browser.
        /// </summary>
        public void OpenPage(string key)
        {
            string url = ConfigurationManager.AppSettings[key];
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", url);
            else
                Process.Start(url);
        }

        public void OpenBuyPage() { OpenPage("BuyPage"); }
        public void ShowPurchasePage() { OpenBuyPage(); }
        public void OpenHomePage() { OpenPage("HomePage"); }
        public void OpenSupportPage() { OpenPage("SupportPage"); }
        public void OpenRenewPage() { OpenPage("RenewPage"); }
        public void OpenApp1Page() { OpenPage("App1Page"); }
        public void OpenApp2Page() { OpenPage("App2Page"); }
        public void OpenApp3Page() { OpenPage("App3Page"); }
        public void OpenApp4Page() { OpenPage("App4Page"); }
        public void OpenApp5Page() { OpenPage("App5Page"); }
        public void OpenApp7Page() { OpenPage("App7Page"); }
        public void OpenApp8Page() { OpenPage("App8Page"); }
        public void OpenApp9Page() { OpenPage("App9Page"); }
        public void OpenApp10Page() { OpenPage("App10Page"); }
        public void OpenApp11Page() { OpenPage("App11Page"); }
        public void OpenApp12Page() { OpenPage("App12Page"); }
        public void OpenApp13Page() { OpenPage("App13Page"); }
    }
}
