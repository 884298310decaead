/*
 * Drives the main form: it fills the drive combo box and the track list from the ripper service,
 * runs a rip job over the ticked rows one after another, and keeps the menus, buttons, status text
 * and progress bar in step with an Idle or Ripping status. The ripper's progress and job-done
 * events arrive in m_ripper_Progressed and m_ripper_Completed and are posted through m_syncContext
 * to onProgress and onRipCompleted, which move the bar and step to the next row. Rip resets the
 * job counters before the first SetCurrentIndex call. Cancel only raises a flag and aborts the
 * running handle, so onRipCompleted ends the job instead of advancing the next time it runs. The
 * first paint after load runs the registration, update and first-run checks once.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Bootstrap;
using BelnoVex;
using Localization;
using AppContext = Bootstrap.AppContext;

namespace CDRipper
{
    public partial class FormMain : Form
    {
        private GTRipperStatus m_status;    // current application status
        /// <summary>
        /// Context that ReportProgress and QueueNextTrack post to, so control updates run there
        /// rather than on whatever thread raised the ripper event.
        /// </summary>
        private SynchronizationContext m_syncContext;
        /// <summary>
        /// Row of listViewRips being ripped; starts at 0 in Rip and is read by onRipCompleted to
        /// find the next row.
        /// </summary>
        private int m_currentIndex;
        /// <summary>
        /// Tracks finished in the current job; onProgress multiplies it by the per-track share of
        /// the bar.
        /// </summary>
        private int m_totalCompleted;
        /// <summary>
        /// Set by Cancel and cleared by Rip; onRipCompleted checks it to stop the job instead of
        /// moving on.
        /// </summary>
        private bool m_isCanceled;
        private bool m_isRipped;
        /// <summary>
        /// One-shot flag read by FormMain_Paint to run the startup checks once.
        /// </summary>
        private bool m_isFormLoaded;
        private long m_lastClickInputChangedTicks;
        private RipperConfig.RipSettings m_ripSettings;
        private RipperConfig.OutputSettings m_outputSettings;

        // * GUI event handlers

        private async void FormMain_Paint(object sender, PaintEventArgs e)
        {
            // Paint fires many times, so the startup work runs only while this flag is raised.
            if (m_isFormLoaded)
            {
                // Lowered before any dialog or await, so paints raised while a message box is up
                // or while CheckAsync is pending skip this block.
                m_isFormLoaded = false;

                //----------------------------------------------------------------------------------
                if (!AppContext.GetInstance().IsRegistered())
                    ShowEvaluation();
                else if (AppContext.GetInstance().IsAutoUpdateCheckEnabled())
                    StartUpdateCheck(false);

                // CheckUpdateDue returns at once for unregistered copies, so this only prompts
                // registered users.
                CheckUpdateDue();

                // Config is saved after the checks above, which may have changed it.
                AppContext.GetInstance().SaveConfig();
                //----------------------------------------------------------------------------------
                if (AppContext.GetInstance().IsFirstRun())
                {
                    // Runs only on a first run; awaiting it here returns control to the message
                    // loop while the lookup is pending.
                    await LookupClient.GetInstance().CheckAsync(m_appVer);
                }
            }
        }

        private void FormMain_DpiChanged(object? sender, DpiChangedEventArgs e)
        {
            UpdateIcons();
        }

        public void ReportProgress(int percent)
        {
            // Post queues onProgress without waiting, so the ripper's thread is not blocked by UI
            // work.
            m_syncContext.Post(onProgress, percent);
        }

        public void QueueNextTrack()
        {
            // Queues onRipCompleted asynchronously; the 0 state is not read by the callback.
            m_syncContext.Post(onRipCompleted, 0);
        }

        private void onProgress(object? state)
        {
            // State is always the boxed int sent by ReportProgress.
            int percent = (int)state!;

            // With no ticked rows there is no share to compute, so the bar is left as is and a
            // division by zero is avoided.
            int count = GetListViewCheckedCount();
            if (count > 0)
            {
                float step = 100.0f / count;
                // Each ticked track owns an equal slice of 0..100. With 4 ticked rows step is 25;
                // after 2 finished tracks at 40% of the third, value is 2*25 + 0.4*25 = 60.
                int value = (int)(m_totalCompleted * step + (percent / 100.0f) * step);

                progressBar.Value = value;
            }
        }

        private void onRipCompleted(object? state)
        {
            // A cancel request stops the job here instead of starting the next row.
            if (m_isCanceled)
                CancelComplete();
            else
            {
                // Counted before moving on so onProgress starts the next track at the right
                // offset.
                m_totalCompleted++;

                // Steps to the next row; SetCurrentIndex passes over unticked ones. Passing the last
                // row ends the job.
                int count = listViewRips.Items.Count;
                int next = (m_currentIndex + 1);

                if (next < count)
                    SetCurrentIndex(next);
                else
                    CancelComplete();
            }
        }

        private void m_ripper_Progressed(object? sender, ProcessEventArgs e)
        {
            // The float percent is truncated toward zero, e.g. 99.9 reports as 99.
            ReportProgress((int)e.m_fPercent);
        }

        private void m_ripper_Completed(object? sender, EventArgs e)
        {
            // Clearing the stored handle means a later Cancel finds 0 and does not call Abort on a
            // job that has already finished.
            RipperConfig.SetRipHandle(0);
            // The event may be raised off the UI thread, so the next step is posted rather than
            // run directly.
            QueueNextTrack();
        }

        private void SetupBelnoVex()
        {
            m_ripperService.GetBurner();
        }

        private void SetupRipper()
        {
            // Handlers are attached once here; calling SetupRipper again on the same object would
            // attach them a second time and double each callback.
            m_ripper = m_ripperService.GetBurner();
            m_ripper.ProcessEvent += m_ripper_Progressed;
            m_ripper.JobDoneEvent += m_ripper_Completed;
        }

        /// <summary>
        /// Counts only ticked rows; Rip uses it as a guard and onProgress as the divisor.
        /// </summary>
        private int GetListViewCheckedCount()
        {
            int result = 0;
            foreach (ListViewItem item in listViewRips.Items)
            {
                if (item.Checked)
                    result++;
            }
            return result;
        }

        private void UpdateUI()
        {
            // Each app menu item gets its caption from AppContext.GetLinkText, keyed by its own
            // string table entry.
            toolStripMenuItemApp11.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString95());
            toolStripMenuItemApp8.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString96());
            toolStripMenuItemApp4.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString97());
            toolStripMenuItemApp5.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString98());
            toolStripMenuItemApp6.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString99());
            toolStripMenuItemApp9.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString100());
            toolStripMenuItemApp7.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString101());
            toolStripMenuItemApp13.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString102());
            toolStripMenuItemApp12.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString103());
            toolStripMenuItemApp1.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString104());
            toolStripMenuItemApp2.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString105());
            toolStripMenuItemApp10.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString106());
            toolStripMenuItemApp3.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString107());
            toolStripMenuItemOtherApps.Text = AppContext.GetInstance().GetLinkText(StringTable.GetString108());
        }

        private void UpdateUIStatus(GTRipperStatus status)
        {
            // Idle re-enables drive selection and Rip, disables Stop, restores the button caption
            // and empties the bar.
            if (status == GTRipperStatus.Idle)
            {
                comboBoxCD.Enabled = true;
                buttonRefresh.Enabled = true;
                toolStripMenuItemRip.Enabled = true;
                toolStripMenuItemStop.Enabled = false;
                string btnText = AppContext.GetInstance().GetText(StringTable.GetString109());
                buttonRip.Text = btnText;
                string statusText = AppContext.GetInstance().GetText(StringTable.GetString110());
                UpdateStatus(statusText);
                progressBar.Value = 0;
            }
            else if (status == GTRipperStatus.Ripping)
            {
                // While ripping, the drive list and Refresh are locked so the track list cannot
                // change under the running job, and the Rip button's caption changes because the
                // same button then cancels.
                comboBoxCD.Enabled = false;
                buttonRefresh.Enabled = false;
                toolStripMenuItemRip.Enabled = false;
                toolStripMenuItemStop.Enabled = true;
                string btnText = AppContext.GetInstance().GetText(StringTable.GetString111());
                buttonRip.Text = btnText;
                string statusText = AppContext.GetInstance().GetText(StringTable.GetString112());
                UpdateStatus(statusText);
            }
        }

        private void UpdateUIText()
        {
        }

        private void RefreshDevices()
        {
            // The combo items and devicePaths share indices, which comboBoxCD_SelectedIndexChanged
            // relies on.
            string[] devicePaths = m_ripperService.GetCDDevicePaths();
            comboBoxCD.Items.Clear();

            foreach (string path in devicePaths)
            {
                comboBoxCD.Items.Add(path);
            }

            if (comboBoxCD.Items.Count > 0)
            {
                // Changing SelectedIndex from -1 after Clear raises SelectedIndexChanged, which
                // also adjusts the offset and reloads the track list.
                comboBoxCD.SelectedIndex = 0;

                string devicePath = devicePaths[0];
                m_ripperService.AdjustOffset(devicePath);

                UpdateOffset();
            }
        }

        private void UpdateOffset()
        {
            // Shows the selected drive's text in the info label of the status strip.
            toolStripStatusLabelInfo.Text = comboBoxCD.Text;
        }

        private void RefreshListView()
        {
            // Both lists are cleared together so m_rips[i] always matches listViewRips.Items[i].
            listViewRips.Items.Clear();
            m_rips.Clear();

            int index = comboBoxCD.SelectedIndex;
            // No drive selected leaves both lists empty.
            if (index < 0)
                return;

            foreach (TrackInfo rip in m_ripperService.GetRips(index))
            {
                m_rips.Add(rip);

                // The track number is formatted together with the constant 1 into the row's first
                // column.
                int tracks = rip.TrackNumber;
                long bytes = rip.Size;
                TrackFormat type = rip.Format;

                ListViewItem item = new();
                string trackText = string.Format(StringTable.GetString92(), 1, tracks);
                string typeText = StringTable.GetString113();
                if (type == TrackFormat.Audio)
                    typeText = StringTable.GetString113();
                else
                    typeText = StringTable.GetString114();

                // Bytes to mebibytes, e.g. 52,428,800 bytes gives 50.0 before formatting.
                double megaBytes = bytes / (1024.0 * 1024);
                string sizeText = string.Format(StringTable.GetString115(), megaBytes);

                item.Text = trackText;
                item.SubItems.Add(typeText);
                item.SubItems.Add(sizeText);

                // Every row starts ticked, so a fresh list rips all tracks unless the user unticks
                // some.
                item.Checked = true;

                listViewRips.Items.Add(item);
            }
        }

        private void Rip()
        {
            // Guards run in order: an expired trial (which may offer the buy page), a job already
            // running, no ticked rows, then an output path equal to the GetString7 value, which
            // shows an error.
            if (CheckTrialExpired())
                return;

            if (m_status != GTRipperStatus.Idle)
                return;

            if (GetListViewCheckedCount() <= 0)
                return;

            if (m_ripperService.GetOutputPath() == StringTable.GetString7())
            {
                string message = AppContext.GetInstance().GetText(StringTable.GetString116());
                AppContext.GetInstance().ShowError(message);
                return;
            }

            // Status switches before the counters reset so the controls are locked before the
            // first track starts.
            m_status = GTRipperStatus.Ripping;
            UpdateUIStatus(m_status);

            m_totalCompleted = 0;
            m_currentIndex = 0;
            m_isCanceled = false;
            m_isRipped = false;
            m_isSkipExisting = false;

            // Starts the job at row 0; SetCurrentIndex takes over from there.
            SetCurrentIndex(0);
        }

        private void Cancel()
        {
            // Flag first, so even if no handle is running the next onRipCompleted still ends the
            // job.
            m_isCanceled = true;

            int handle = RipperConfig.GetRipHandle();
            // A handle of 0 means no rip is running; m_ripper_Completed resets it to 0.
            if (handle != 0)
                m_ripperService.Abort(handle);
        }

        private void UpdateStatus(string text)
        {
            toolStripStatusLabel.Text = text;
        }

        public void CheckUpdateDue()
        {
            if (AppContext.GetInstance().IsRegistered())
            {
                long updateLeft = AppContext.GetInstance().GetUpdateSecondsLeft();
                long supportLeft = AppContext.GetInstance().GetSupportSecondsLeft();

                // The later of the two expiries decides, e.g. update 2 days left and support 40
                // days left gives 40 days.
                long secondsLeft = updateLeft;
                if (supportLeft > secondsLeft)
                    secondsLeft = supportLeft;

                // ReminderDays is turned into seconds (days * 86400) to compare with the remaining
                // time; below it the user is asked whether to renew.
                if (secondsLeft < AppContext.ReminderDays * 24 * 60 * 60)
                {
                    string title = AppContext.GetInstance().GetAppTitle();
                    DialogResult result = MessageBox.Show(AppContext.GetInstance().GetText(StringTable.GetString122()),
                        title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                        AppContext.GetInstance().OpenRenewPage();
                }
            }
        }

        private bool CheckTrialExpired()
        {
            // Registered copies never count as expired.
            if (AppContext.GetInstance().IsRegistered())
                return false;

            if (AppContext.GetInstance().IsTrialExpired())
            {
                string title = AppContext.GetInstance().GetAppTitle();
                string message = AppContext.GetInstance().GetText(StringTable.GetString123());
                string question = AppContext.GetInstance().GetText(StringTable.GetString124());

                DialogResult result = MessageBox.Show(message + Environment.NewLine + Environment.NewLine + question,
                    title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                    AppContext.GetInstance().OpenBuyPage();

                // True whatever the user answers, so Rip stops either way.
                return true;
            }

            return false;
        }

        private void UpdateIcons(int level)
        {
            // Levels 1, 2 and 3 pick the small, normal and big image lists with 16, 24 and 32
            // pixel scaling; any other level uses the small lists with 32 pixel scaling.
            if (level == 1)
            {
                menuStrip.ImageScalingSize = new Size(16, 16);
                SetFileIcons(imageListFileSmall);
                SetAppIcons(imageListAppsSmall);
                SetMenuIcons(imageListMenuSmall);
            }
            else if (level == 2)
            {
                menuStrip.ImageScalingSize = new Size(24, 24);
                SetFileIcons(imageListFileNormal);
                SetAppIcons(imageListAppsNormal);
                SetMenuIcons(imageListMenuNormal);
            }
            else if (level == 3)
            {
                menuStrip.ImageScalingSize = new Size(32, 32);
                SetFileIcons(imageListFileBig);
                SetAppIcons(imageListAppsBig);
                SetMenuIcons(imageListMenuBig);
            }
            else
            {
                menuStrip.ImageScalingSize = new Size(32, 32);
                SetFileIcons(imageListFileSmall);
                SetAppIcons(imageListAppsSmall);
                SetMenuIcons(imageListMenuSmall);
            }
        }

        private void SetFileIcons(ImageList list)
        {
            // Indices follow the key order set up for the file image lists; all three lists hold
            // six images in that order.
            toolStripMenuItemRip.Image = list.Images[0];
            toolStripMenuItemStop.Image = list.Images[1];
            toolStripMenuItemExit.Image = list.Images[2];
            toolStripMenuItemSettings.Image = list.Images[3];
            toolStripMenuItemProductList.Image = list.Images[4];
            toolStripMenuItemProductPage.Image = list.Images[5];
        }

        private void SetMenuIcons(ImageList list)
        {
            // The menu image lists each hold seven images, indexed here in the same order for
            // every size.
            toolStripMenuItemBuy.Image = list.Images[0];
            toolStripMenuItemEvaluation.Image = list.Images[1];
            toolStripMenuItemManual.Image = list.Images[2];
            toolStripMenuItemHomePage.Image = list.Images[3];
            toolStripMenuItemSupport.Image = list.Images[4];
            toolStripMenuItemAbout.Image = list.Images[5];
            toolStripMenuItemCheckUpdates.Image = list.Images[6];
        }

        private void toolStripMenuItemRip_Click(object sender, EventArgs e)
        {
            Rip();
        }

        private void toolStripMenuItemStop_Click(object sender, EventArgs e)
        {
            // Goes straight to CancelComplete without setting m_isCanceled or aborting the rip
            // handle as Cancel does.
            CancelComplete();
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripMenuItemSettings_Click(object sender, EventArgs e)
        {
            new FormSettings().ShowDialog();
        }

        private void toolStripMenuItemProductPage_Click(object sender, EventArgs e)
        {
            ShowProductPage();
        }

        private void toolStripMenuItemApp4_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp4Page();
        }

        private void toolStripMenuItemApp5_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp5Page();
        }

        private void toolStripMenuItemApp9_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp9Page();
        }

        private void toolStripMenuItemApp8_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp8Page();
        }

        private void toolStripMenuItemApp7_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp7Page();
        }

        private void toolStripMenuItemBuy_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenBuyPage();
        }

        private void toolStripMenuItemEvaluation_Click(object sender, EventArgs e)
        {
            ShowEvaluation();
        }

        private void toolStripMenuItemManual_Click(object sender, EventArgs e)
        {
            ShowManual();
        }

        private void toolStripMenuItemHomePage_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenHomePage();
        }

        private void toolStripMenuItemSupport_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenSupportPage();
        }

        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().ShowAbout();
        }

        private void toolStripMenuItemCheckUpdates_Click(object sender, EventArgs e)
        {
            StartUpdateCheck(true);
        }

        private void buttonRip_Click(object sender, EventArgs e)
        {
            // One button serves both actions, chosen by the current status.
            if (m_status == GTRipperStatus.Idle)
                Rip();
            else if (m_status == GTRipperStatus.Ripping)
                Cancel();
        }

        private void comboBoxCD_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Paths are fetched again and the index bounds-checked, since the device list may
            // differ from when the combo was filled.
            string[] devicePaths = m_ripperService.GetCDDevicePaths();
            int index = comboBoxCD.SelectedIndex;
            if (index >= 0 && index < devicePaths.Length)
            {
                string devicePath = devicePaths[index];

                m_ripperService.AdjustOffset(devicePath);
                UpdateOffset();
                RefreshListView();
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Refreshing devices reselects the first drive, then the track list is rebuilt for it.
            RefreshDevices();
            RefreshListView();
        }

        private void buttonInputBrowse_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The chosen folder goes both to the text box and to AppContext; nothing changes
                // if the dialog is cancelled.
                string selectedPath = folderBrowserDialog!.SelectedPath;
                textBoxInput.Text = selectedPath;
                AppContext.GetInstance().SetInputPath(selectedPath);
            }
        }

        private void toolStripMenuItemSelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewRips.Items)
            {
                item.Checked = true;
            }
        }

        private void toolStripMenuItemDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewRips.Items)
            {
                item.Checked = false;
            }
        }

        private void timerAppVerChecker_Tick(object sender, EventArgs e)
        {
            // Called on each timer tick; the designer sets a 1000 ms interval.
            CheckAppVerStatus();
        }

        private void toolStripMenuItemApp6_Click(object sender, EventArgs e)
        {
            // Opens the home page, the same target as the Help menu's home page item.
            AppContext.GetInstance().OpenHomePage();
        }

        private void toolStripMenuItemApp10_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp10Page();
        }

        private void toolStripMenuItemApp11_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp11Page();
        }

        private void toolStripMenuItemApp12_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp12Page();
        }

        private void toolStripMenuItemApp13_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp13Page();
        }

        private void toolStripMenuItemApp1_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp1Page();
        }

        private void toolStripMenuItemApp2_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp2Page();
        }

        private void toolStripMenuItemApp3_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().OpenApp3Page();
        }
    }
}
