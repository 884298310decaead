/*
 * Asks whether an existing target may be overwritten. The caller sets targetName before showing
 * the form modally, and every Paint formats the localized caption and message with that name. The
 * answer comes back through the buttons' DialogResult values: Yes, No or Ignore. Enter picks Yes
 * through AcceptButton, and Escape picks No through CancelButton.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using AppContext = Bootstrap.AppContext;

namespace CDRipper
{
    public class FormOverwrite : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label ctlLabel01;
        private System.Windows.Forms.Label ctlLabel02;
        private System.Windows.Forms.Button ctlYesButton;
        private System.Windows.Forms.Button ctlNoButton;
        private System.Windows.Forms.Button ctlNoToAllButton;
        /// <summary>
        /// Read on every Paint, so it must be set before the form first paints. A later change
        /// shows up at the next repaint.
        /// </summary>
        public string targetName = "";

        public FormOverwrite()
        {
            InitializeComponent();
        }

        private void ctlYesButton_Click(object sender, EventArgs e)
        {

        }

        private void FormOverwrite_Paint(object sender, PaintEventArgs e)
        {
            {
                // The localized text is used as a format string with targetName as its only
                // argument, for both the caption and the message label.
                string strFormat = string.Format(AppContext.GetInstance().GetString("Overwrite Information"), targetName);
                this.Text = strFormat;

                strFormat = string.Format(AppContext.GetInstance().GetString("File name, shaping. Exists. Do you want to overwrite?"), targetName);
                ctlLabel01.Text = strFormat;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOverwrite));
            this.ctlLabel01 = new System.Windows.Forms.Label();
            this.ctlLabel02 = new System.Windows.Forms.Label();
            this.ctlYesButton = new System.Windows.Forms.Button();
            this.ctlNoButton = new System.Windows.Forms.Button();
            this.ctlNoToAllButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ctlLabel01
            // 
            resources.ApplyResources(this.ctlLabel01, "ctlLabel01");
            this.ctlLabel01.Name = "ctlLabel01";
            // 
            // ctlLabel02
            // 
            resources.ApplyResources(this.ctlLabel02, "ctlLabel02");
            this.ctlLabel02.Name = "ctlLabel02";
            // 
            // ctlYesButton
            // 
            this.ctlYesButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            resources.ApplyResources(this.ctlYesButton, "ctlYesButton");
            this.ctlYesButton.Name = "ctlYesButton";
            this.ctlYesButton.UseVisualStyleBackColor = true;
            this.ctlYesButton.Click += new System.EventHandler(this.ctlYesButton_Click);
            // 
            // ctlNoButton
            // 
            this.ctlNoButton.DialogResult = System.Windows.Forms.DialogResult.No;
            resources.ApplyResources(this.ctlNoButton, "ctlNoButton");
            this.ctlNoButton.Name = "ctlNoButton";
            this.ctlNoButton.UseVisualStyleBackColor = true;
            // 
            // ctlNoToAllButton
            // 
            this.ctlNoToAllButton.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            resources.ApplyResources(this.ctlNoToAllButton, "ctlNoToAllButton");
            this.ctlNoToAllButton.Name = "ctlNoToAllButton";
            this.ctlNoToAllButton.UseVisualStyleBackColor = true;
            // 
            // FormOverwrite
            // 
            this.AcceptButton = this.ctlYesButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ctlNoButton;
            this.Controls.Add(this.ctlNoToAllButton);
            this.Controls.Add(this.ctlNoButton);
            this.Controls.Add(this.ctlYesButton);
            this.Controls.Add(this.ctlLabel02);
            this.Controls.Add(this.ctlLabel01);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOverwrite";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormOverwrite_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
