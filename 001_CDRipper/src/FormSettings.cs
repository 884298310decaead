using System;
using System.Windows.Forms;
using AppContext = Bootstrap.AppContext;

namespace CDRipper
{
    /// <summary>
    /// Edits the settings that no other screen sets: the automatic update check. OK saves them with
    /// the configuration; Cancel leaves them as they were.
    /// </summary>
    public partial class FormSettings : Form
    {
        public FormSettings()
        {
            InitializeComponent();
        }

        private void FormSettings_Load(object sender, EventArgs e)
        {
            checkBoxAutoUpdate.Checked = AppContext.GetInstance().IsAutoUpdateCheckEnabled();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            AppContext.GetInstance().SetAutoUpdateCheckEnabled(checkBoxAutoUpdate.Checked);
            AppContext.GetInstance().SaveConfig();
        }
    }
}
