/*
 * Registration dialog that switches between a registered view and a trial view, depending on
 * AppContext's registered state. Load fills in the product texts, the countdown and then the view.
 * In the trial view a one-second timer keeps the countdown current. The register button has two
 * paths. When registered, it clears the four stored credentials and redraws the view. Otherwise it
 * trims and validates the entered ID and password with Authenticator, records an event state and
 * stores the credentials. DPI changes re-apply the product texts.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Localization;
using AppContext = Bootstrap.AppContext;

namespace CDRipper
{
    public partial class FormRegister : Form
    {
        public FormRegister()
        {
            InitializeComponent();
            // Mono has no DpiChanged event; the handler is hooked only where it exists.
            if (Type.GetType("Mono.Runtime") == null)
                AddDpiChangedHandler();
        }

        private void AddDpiChangedHandler()
        {
            this.DpiChanged += new System.Windows.Forms.DpiChangedEventHandler(this.FormRegister_DpiChanged);
        }

        /// <summary>
        /// Fills in the product's name and version.
        /// </summary>
        private void SetFormParts()
        {
            // One product name feeds the caption and three labels. The version label comes from
            // Application.ProductVersion, not from AppContext.
            string strProductName = AppContext.GetInstance().GetProductName();
            this.Text = strProductName;
            ctlV2.Text = strProductName;
            ctlV2A.Text = strProductName;
            ctlV2B.Text = strProductName;
            ctlV31.Text = Application.ProductVersion;
        }

        /// <summary>
        /// Shows the trial time left as days, hours, minutes and seconds; all zero once expired.
        /// </summary>
        private void UpdateTrialTimeLeft()
        {
            // Integer division truncates each unit. For example, 93784 seconds gives 93784/86400=1
            // day, 93784/3600=26%24=2 hours, 93784/60=1563%60=3 minutes and 93784%60=4 seconds.
            long lSecondsLeft = AppContext.GetInstance().GetTrialSecondsLeft();
            ctlV12.Text = (lSecondsLeft / 86400).ToString();
            ctlV13.Text = (lSecondsLeft / 3600 % 24).ToString();
            ctlV14.Text = (lSecondsLeft / 60 % 60).ToString();
            ctlV15.Text = (lSecondsLeft % 60).ToString();
        }

        /// <summary>
        /// The countdown labels are filled before UpdateFormState decides whether to show them. In
        /// the trial view, that call also starts the timer.
        /// </summary>
        private void FormRegister_Load(object sender, EventArgs e)
        {
            SetFormParts();
            UpdateTrialTimeLeft();
            UpdateFormState();
        }

        /// <summary>
        /// This button also carries DialogResult.Cancel and is the form's CancelButton, so Escape
        /// takes the same way out.
        /// </summary>
        private void ctlRegisterCancel11_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// アクセスキー(登録)
        /// </summary>
        private void ctlRegister12_Click(object sender, EventArgs e)
        {
            // 登録済みの場合は解除
            if (AppContext.GetInstance().IsRegistered() == true)
            {
                // アクセスキーの初期化
                AppContext.GetInstance().SetAccessKey("");
                // All four credentials are emptied before UpdateFormState re-reads IsRegistered to
                // choose which view to show.
                AppContext.GetInstance().SetAccessSecret("");
                AppContext.GetInstance().SetDomainKey("");
                AppContext.GetInstance().SetDomainSecret("");
                // メッセージ
                string strCaption = AppContext.GetInstance().GetProductName();
                string strMessage = AppContext.GetInstance().GetString(StringTable.GetString252());
                MessageBox.Show(strMessage, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // 表示の更新
                UpdateFormState();
                return;
            }

            // フォームの解析
            string strDomainID = ctlDomainIDTextBox12.Text;
            string strDomainPW = ctlDomainPWTextBox12.Text;
            // Surrounding whitespace is dropped before validation. The trimmed values are the ones
            // stored.
            strDomainID = strDomainID.Trim();
            strDomainPW = strDomainPW.Trim();

            int iResult = 0;
            // iResult is read only when validation succeeds. On failure an error box is shown and
            // nothing is stored, and the event state stays unchanged.
            if (!Bootstrap.Authenticator.IsAvailableDomainIDAndDomainPW(
                strDomainID, strDomainPW, out iResult))
            {
                string strCaption = AppContext.GetInstance().GetProductName();
                string strMessage = AppContext.GetInstance().GetString(StringTable.GetString253());
                MessageBox.Show(strMessage, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Maps the validation result to an event state code. ValueIsNothing and any unmatched
            // result leave 7, and ValueIsNumber gives 32.
            int iState = 7;
            if (iResult == AppContext.ValueIsNothing)
            {
                iState = 7;
            }
            else if (iResult == AppContext.ValueIsNumber)
            {
                iState = 32;
            }
            else if (iResult == AppContext.ValueIsNumber)
            {
                iState = 33;
            }
            else
            {
                iState = 7;
            }
            // After this, the trimmed ID is saved as both the domain ID and the access key, and
            // the password as the access secret. The domain key and domain secret are not set on
            // this path.
            AppContext.GetInstance().SetCurrentEventState(iState);

            // ドメインID(通常ID)
            AppContext.GetInstance().SetDomainId(strDomainID);

            // アクセスキーの設定
            AppContext.GetInstance().SetAccessKey(strDomainID);

            // アクセスシークレットの設定
            AppContext.GetInstance().SetAccessSecret(strDomainPW);

            {
                string strCaption = AppContext.GetInstance().GetProductName();
                string strMessage = AppContext.GetInstance().GetString(StringTable.GetString254());
                MessageBox.Show(strMessage, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The purchase page opens only while unregistered. The registered view also disables this
        /// button.
        /// </summary>
        private void ctlNew11_Click(object sender, EventArgs e)
        {
            if (!AppContext.GetInstance().IsRegistered())
            {
                AppContext.GetInstance().ShowPurchasePage();
            }
        }

        /// <summary>
        /// 登録状態に合わせて表示を切り替えます。
        /// </summary>
        private void UpdateFormState()
        {
            if (AppContext.GetInstance().IsRegistered())
            {
                label51.Visible = false;
                label50.Visible = false;
                label48.Visible = false;
                ctlV11.Visible = false;
                ctlV15.Visible = false;
                ctlV14.Visible = false;
                ctlV13.Visible = false;
                ctlV12.Visible = false;
                label53.Visible = true;
                // The registered view puts the stored access key and secret into disabled text
                // boxes. They cannot be edited until the user unregisters with the register
                // button.
                string strAccessKey = AppContext.GetInstance().GetAccessKey();
                string strAccessSecret = AppContext.GetInstance().GetAccessSecret();
                ctlDomainIDTextBox12.Text = strAccessKey;
                ctlDomainPWTextBox12.Text = strAccessSecret;
                ctlDomainIDTextBox12.Enabled = false;
                ctlDomainPWTextBox12.Enabled = false;
                ctlNew11.Enabled = false;
                string strRegisteredNewText = AppContext.GetInstance().GetString(StringTable.GetString255());
                string strRegisteredButtonText = AppContext.GetInstance().GetString(StringTable.GetString256());
                ctlNew11.Text = strRegisteredNewText;
                ctlRegister12.Text = strRegisteredButtonText;
                return;
            }
            // Trial view: empties the entry fields and starts the timer, which then re-runs
            // UpdateTrialTimeLeft every 1000 ms.
            label53.Visible = false;
            label51.Visible = true;
            label50.Visible = true;
            label48.Visible = true;
            ctlV11.Visible = true;
            ctlV15.Visible = true;
            ctlV14.Visible = true;
            ctlV13.Visible = true;
            ctlV12.Visible = true;
            ctlDomainIDTextBox12.Text = "";
            ctlDomainPWTextBox12.Text = "";
            ctlDomainIDTextBox12.Enabled = true;
            ctlDomainPWTextBox12.Enabled = true;
            string strNewText = AppContext.GetInstance().GetString(StringTable.GetString257());
            string strButtonText = AppContext.GetInstance().GetString(StringTable.GetString258());
            ctlNew11.Text = strNewText;
            ctlRegister12.Text = strButtonText;
            ctlNew11.Enabled = true;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Runs every 1000 ms, the interval set on timer1, once the trial view has enabled the
        /// timer.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            UpdateTrialTimeLeft();
        }

        /// <summary>
        /// After a DPI change, the product name and version are written again into the caption and
        /// labels.
        /// </summary>
        private void FormRegister_DpiChanged(object sender, DpiChangedEventArgs e)
        {
            SetFormParts();
        }
    }
}
