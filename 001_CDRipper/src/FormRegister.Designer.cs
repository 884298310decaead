namespace CDRipper
{
    partial class FormRegister
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button ctlRegisterCancel11;
        private System.Windows.Forms.Button ctlRegister12;
        private System.Windows.Forms.TextBox ctlDomainPWTextBox12;
        private System.Windows.Forms.TextBox ctlDomainIDTextBox12;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label ctlV31;
        private System.Windows.Forms.Label ctlV11;
        private System.Windows.Forms.Label label48;
        private Bootstrap.ShadowLabel ctlV12;
        private Bootstrap.ShadowLabel ctlV13;
        private Bootstrap.ShadowLabel ctlV14;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private Bootstrap.ShadowLabel ctlV15;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button ctlNew11;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label ctlV2A;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label ctlV2B;
        private System.Windows.Forms.Label ctlV2;
        private System.Windows.Forms.Label label53;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegister));
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.ctlV2 = new System.Windows.Forms.Label();
            this.ctlV31 = new System.Windows.Forms.Label();
            this.ctlRegisterCancel11 = new System.Windows.Forms.Button();
            this.ctlRegister12 = new System.Windows.Forms.Button();
            this.ctlDomainPWTextBox12 = new System.Windows.Forms.TextBox();
            this.ctlDomainIDTextBox12 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.ctlV2B = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.ctlV11 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.ctlNew11 = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.ctlV2A = new System.Windows.Forms.Label();
            this.ctlV12 = new Bootstrap.ShadowLabel();
            this.ctlV13 = new Bootstrap.ShadowLabel();
            this.ctlV14 = new Bootstrap.ShadowLabel();
            this.ctlV15 = new Bootstrap.ShadowLabel();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox12.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlV12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlV13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlV14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlV15)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.ctlV2);
            this.groupBox12.Controls.Add(this.ctlV31);
            this.groupBox12.Controls.Add(this.ctlRegisterCancel11);
            this.groupBox12.Controls.Add(this.ctlRegister12);
            this.groupBox12.Controls.Add(this.ctlDomainPWTextBox12);
            this.groupBox12.Controls.Add(this.ctlDomainIDTextBox12);
            this.groupBox12.Controls.Add(this.label40);
            this.groupBox12.Controls.Add(this.label41);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // ctlV2
            // 
            resources.ApplyResources(this.ctlV2, "ctlV2");
            this.ctlV2.Name = "ctlV2";
            // 
            // ctlV31
            // 
            resources.ApplyResources(this.ctlV31, "ctlV31");
            this.ctlV31.Name = "ctlV31";
            // 
            // ctlRegisterCancel11
            // 
            resources.ApplyResources(this.ctlRegisterCancel11, "ctlRegisterCancel11");
            this.ctlRegisterCancel11.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ctlRegisterCancel11.Name = "ctlRegisterCancel11";
            this.ctlRegisterCancel11.UseVisualStyleBackColor = true;
            this.ctlRegisterCancel11.Click += new System.EventHandler(this.ctlRegisterCancel11_Click);
            // 
            // ctlRegister12
            // 
            resources.ApplyResources(this.ctlRegister12, "ctlRegister12");
            this.ctlRegister12.Name = "ctlRegister12";
            this.ctlRegister12.UseVisualStyleBackColor = true;
            this.ctlRegister12.Click += new System.EventHandler(this.ctlRegister12_Click);
            // 
            // ctlDomainPWTextBox12
            // 
            resources.ApplyResources(this.ctlDomainPWTextBox12, "ctlDomainPWTextBox12");
            this.ctlDomainPWTextBox12.Name = "ctlDomainPWTextBox12";
            // 
            // ctlDomainIDTextBox12
            // 
            resources.ApplyResources(this.ctlDomainIDTextBox12, "ctlDomainIDTextBox12");
            this.ctlDomainIDTextBox12.Name = "ctlDomainIDTextBox12";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // groupBox14
            // 
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Controls.Add(this.ctlV2B);
            this.groupBox14.Controls.Add(this.label52);
            this.groupBox14.Controls.Add(this.label47);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // ctlV2B
            // 
            resources.ApplyResources(this.ctlV2B, "ctlV2B");
            this.ctlV2B.Name = "ctlV2B";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Name = "label47";
            // 
            // ctlV11
            // 
            resources.ApplyResources(this.ctlV11, "ctlV11");
            this.ctlV11.Name = "ctlV11";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // groupBox16
            // 
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Controls.Add(this.ctlNew11);
            this.groupBox16.Controls.Add(this.label57);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // ctlNew11
            // 
            resources.ApplyResources(this.ctlNew11, "ctlNew11");
            this.ctlNew11.Image = global::CDRipper.Properties.Resources.GetBitmapPrimary();
            this.ctlNew11.Name = "ctlNew11";
            this.ctlNew11.UseVisualStyleBackColor = true;
            this.ctlNew11.Click += new System.EventHandler(this.ctlNew11_Click);
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // ctlV2A
            // 
            resources.ApplyResources(this.ctlV2A, "ctlV2A");
            this.ctlV2A.Name = "ctlV2A";
            // 
            // ctlV12
            // 
            resources.ApplyResources(this.ctlV12, "ctlV12");
            this.ctlV12.BackColor = System.Drawing.Color.Transparent;
            this.ctlV12.BorderColor = System.Drawing.Color.Black;
            this.ctlV12.DarkerColor = System.Drawing.Color.DimGray;
            this.ctlV12.DarkEdge = 0.5F;
            this.ctlV12.ShadowColor = System.Drawing.SystemColors.ControlText;
            this.ctlV12.ForeColor = System.Drawing.Color.LimeGreen;
            this.ctlV12.HighLight = 50;
            this.ctlV12.Name = "ctlV12";
            this.ctlV12.OuterBorder = 2;
            // 
            // ctlV13
            // 
            resources.ApplyResources(this.ctlV13, "ctlV13");
            this.ctlV13.BackColor = System.Drawing.Color.Transparent;
            this.ctlV13.BorderColor = System.Drawing.Color.Black;
            this.ctlV13.DarkerColor = System.Drawing.Color.DimGray;
            this.ctlV13.DarkEdge = 0.5F;
            this.ctlV13.ShadowColor = System.Drawing.SystemColors.ControlText;
            this.ctlV13.ForeColor = System.Drawing.Color.LimeGreen;
            this.ctlV13.HighLight = 50;
            this.ctlV13.Name = "ctlV13";
            this.ctlV13.OuterBorder = 2;
            // 
            // ctlV14
            // 
            resources.ApplyResources(this.ctlV14, "ctlV14");
            this.ctlV14.BackColor = System.Drawing.Color.Transparent;
            this.ctlV14.BorderColor = System.Drawing.Color.Black;
            this.ctlV14.DarkerColor = System.Drawing.Color.DimGray;
            this.ctlV14.DarkEdge = 0.5F;
            this.ctlV14.ShadowColor = System.Drawing.SystemColors.ControlText;
            this.ctlV14.ForeColor = System.Drawing.Color.LimeGreen;
            this.ctlV14.HighLight = 50;
            this.ctlV14.Name = "ctlV14";
            this.ctlV14.OuterBorder = 2;
            // 
            // ctlV15
            // 
            resources.ApplyResources(this.ctlV15, "ctlV15");
            this.ctlV15.BackColor = System.Drawing.Color.Transparent;
            this.ctlV15.BorderColor = System.Drawing.Color.Black;
            this.ctlV15.DarkerColor = System.Drawing.Color.DimGray;
            this.ctlV15.DarkEdge = 0.5F;
            this.ctlV15.ShadowColor = System.Drawing.SystemColors.ControlText;
            this.ctlV15.ForeColor = System.Drawing.Color.LimeGreen;
            this.ctlV15.HighLight = 50;
            this.ctlV15.Name = "ctlV15";
            this.ctlV15.OuterBorder = 2;
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // FormRegister
            // 
            this.AcceptButton = this.ctlNew11;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ctlRegisterCancel11;
            this.Controls.Add(this.ctlV2A);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.ctlV11);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.ctlV12);
            this.Controls.Add(this.ctlV13);
            this.Controls.Add(this.ctlV14);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.ctlV15);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.label53);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegister";
            this.Load += new System.EventHandler(this.FormRegister_Load);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlV12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlV13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlV14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlV15)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
