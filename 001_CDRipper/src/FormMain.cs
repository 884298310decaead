using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Bootstrap;
using BelnoVex;
using AppContext = Bootstrap.AppContext;

namespace CDRipper
{
    public partial class FormMain
    {
        private Burner m_ripper;
        private bool m_isSkipExisting;
        private bool m_isManualCheck;

        public FormMain()
        {
            InitializeComponent();
            // Mono has no DpiChanged event; the handler is hooked only where it exists.
            if (Type.GetType("Mono.Runtime") == null)
                AddDpiChangedHandler();
        }

        private void AddDpiChangedHandler()
        {
            DpiChanged += FormMain_DpiChanged;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            m_syncContext = SynchronizationContext.Current;
            m_appTitle = AppContext.GetInstance().GetAppTitle();
            m_appVer = Application.ProductVersion;
            Text = m_appTitle + " " + m_appVer;

            m_ripperService = new RipperService();
            SetupBelnoVex();
            SetupRipper();

            UpdateUI();
            UpdateIcons();
            m_status = GTRipperStatus.Idle;
            UpdateUIStatus(m_status);
            textBoxInput.Text = AppContext.GetInstance().GetInputPath();

            RefreshDevices();
            RefreshListView();

            m_isFormLoaded = true;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_status == GTRipperStatus.Ripping)
                CancelComplete();
            AppContext.GetInstance().SaveConfig();
        }

        /// <summary>
        /// Starts saving the first ticked track at or after index; unticked rows are passed over
        /// without being counted, and passing the last row ends the job.
        /// </summary>
        private void SetCurrentIndex(int index)
        {
            int count = listViewRips.Items.Count;
            while (index < count && !listViewRips.Items[index].Checked)
                index++;
            if (index >= count)
            {
                CancelComplete();
                return;
            }
            m_currentIndex = index;

            TrackInfo rip = m_rips[index];
            string path = Path.Combine(m_ripperService.GetOutputPath(), string.Format("Track{0:D2}.wav", rip.TrackNumber));
            if (File.Exists(path))
            {
                DialogResult result = DialogResult.Ignore;
                if (!m_isSkipExisting)
                {
                    using (FormOverwrite form = new FormOverwrite())
                    {
                        form.targetName = path;
                        result = form.ShowDialog(this);
                    }
                }
                if (result == DialogResult.Ignore)
                    m_isSkipExisting = true;
                if (result != DialogResult.Yes)
                {
                    // A skipped track counts as done, so the bar still reaches the end.
                    QueueNextTrack();
                    return;
                }
            }

            RipperConfig.SetRipHandle(rip.TrackNumber);
            if (!m_ripper.SaveTrackToFile(m_ripperService.GetDeviceIndex(), rip.TrackNumber, path, SaveTrackFileFormat.Wave))
            {
                RipperConfig.SetRipHandle(0);
                AppContext.GetInstance().ShowError(m_ripper.GetLastError().ToString());
                CancelComplete();
            }
        }

        /// <summary>
        /// Ends the job: aborts a save still running and returns the window to Idle. A completion
        /// that arrives afterwards ends here again instead of starting the next track.
        /// </summary>
        private void CancelComplete()
        {
            m_isCanceled = true;
            int handle = RipperConfig.GetRipHandle();
            if (handle != 0)
                m_ripperService.Abort(handle);

            m_status = GTRipperStatus.Idle;
            UpdateUIStatus(m_status);
        }

        /// <summary>
        /// Picks the icon level from the screen's DPI: 96 gives 1, 144 gives 2 and 192 gives 3.
        /// </summary>
        private void UpdateIcons()
        {
            using (Graphics graphics = CreateGraphics())
            {
                UpdateIcons((int)graphics.DpiX / 48 - 1);
            }
        }

        /// <summary>
        /// Each list passed in needs at least 15 images, in this order.
        /// </summary>
        private void SetAppIcons(ImageList list)
        {
            toolStripMenuItemProducts.Image = list.Images[0];
            toolStripMenuItemOtherApps.Image = list.Images[1];
            toolStripMenuItemApp1.Image = list.Images[2];
            toolStripMenuItemApp2.Image = list.Images[3];
            toolStripMenuItemApp3.Image = list.Images[4];
            toolStripMenuItemApp4.Image = list.Images[5];
            toolStripMenuItemApp5.Image = list.Images[6];
            toolStripMenuItemApp6.Image = list.Images[7];
            toolStripMenuItemApp7.Image = list.Images[8];
            toolStripMenuItemApp8.Image = list.Images[9];
            toolStripMenuItemApp9.Image = list.Images[10];
            toolStripMenuItemApp10.Image = list.Images[11];
            toolStripMenuItemApp11.Image = list.Images[12];
            toolStripMenuItemApp12.Image = list.Images[13];
            toolStripMenuItemApp13.Image = list.Images[14];
        }

        // * Licence, pages and updates

        private void ShowEvaluation()
        {
            using (FormRegister form = new FormRegister())
            {
                form.ShowDialog(this);
            }
        }

        private void ShowProductPage()
        {
            AppContext.GetInstance().OpenPage("ProductPage");
        }

        private void ShowManual()
        {
            AppContext.GetInstance().OpenPage("ManualPage");
        }

        private void toolStripMenuItemProductList_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenPage("ProductListPage");
        }

        /// <summary>
        /// Starts the version lookup; timerAppVerChecker reports it once the answer is in.
        /// </summary>
        private void StartUpdateCheck(bool isManual)
        {
            m_isManualCheck = isManual;
            _ = LookupClient.GetInstance().CheckAsync(m_appVer);
            timerAppVerChecker.Enabled = true;
        }

        /// <summary>
        /// Reports the lookup once: a newer version is always offered, an up-to-date or failed
        /// check is told only when it was asked for from the menu.
        /// </summary>
        private void CheckAppVerStatus()
        {
            LookupClient client = LookupClient.GetInstance();
            LookupClient.LookupStatus status = client.GetStatus();
            if (status == LookupClient.LookupStatus.Checking)
                return;
            timerAppVerChecker.Enabled = false;

            string title = AppContext.GetInstance().GetAppTitle();
            if (status == LookupClient.LookupStatus.Newer)
            {
                string message = string.Format(AppContext.GetInstance().GetText("Version {0} is available. Do you want to open its page?"), client.GetLatestVersion());
                if (MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    ShowProductPage();
            }
            else if (m_isManualCheck && status == LookupClient.LookupStatus.UpToDate)
                MessageBox.Show(AppContext.GetInstance().GetText("This version is up to date."), title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (m_isManualCheck)
                AppContext.GetInstance().ShowError(AppContext.GetInstance().GetText("The update server could not be reached."));
        }
    }
}
