namespace TLSConnectivityChecker
{
    partial class AdvancedSettings
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxProxySettings;
        private System.Windows.Forms.Label lblProxyPassword;
        private System.Windows.Forms.Label lblProxyUsername;
        private System.Windows.Forms.Label lblProxyPort;
        private System.Windows.Forms.Label lblProxyServer;
        private System.Windows.Forms.RadioButton radioProxy3;
        private System.Windows.Forms.RadioButton radioProxy2;
        private System.Windows.Forms.RadioButton radioProxy1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtProxyPassword;
        private System.Windows.Forms.TextBox txtProxyUsername;
        private System.Windows.Forms.TextBox txtProxyServer;
        private System.Windows.Forms.NumericUpDown numProxyPort;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSettings));
            this.groupBoxProxySettings = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radioProxy1 = new System.Windows.Forms.RadioButton();
            this.radioProxy2 = new System.Windows.Forms.RadioButton();
            this.radioProxy3 = new System.Windows.Forms.RadioButton();
            this.lblProxyServer = new System.Windows.Forms.Label();
            this.lblProxyPort = new System.Windows.Forms.Label();
            this.lblProxyUsername = new System.Windows.Forms.Label();
            this.lblProxyPassword = new System.Windows.Forms.Label();
            this.txtProxyServer = new System.Windows.Forms.TextBox();
            this.txtProxyUsername = new System.Windows.Forms.TextBox();
            this.txtProxyPassword = new System.Windows.Forms.TextBox();
            this.numProxyPort = new System.Windows.Forms.NumericUpDown();
            this.groupBoxProxySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProxyPort)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxProxySettings
            // 
            this.groupBoxProxySettings.Controls.Add(this.numProxyPort);
            this.groupBoxProxySettings.Controls.Add(this.txtProxyPassword);
            this.groupBoxProxySettings.Controls.Add(this.txtProxyUsername);
            this.groupBoxProxySettings.Controls.Add(this.txtProxyServer);
            this.groupBoxProxySettings.Controls.Add(this.lblProxyPassword);
            this.groupBoxProxySettings.Controls.Add(this.lblProxyUsername);
            this.groupBoxProxySettings.Controls.Add(this.lblProxyPort);
            this.groupBoxProxySettings.Controls.Add(this.lblProxyServer);
            this.groupBoxProxySettings.Controls.Add(this.radioProxy3);
            this.groupBoxProxySettings.Controls.Add(this.radioProxy2);
            this.groupBoxProxySettings.Controls.Add(this.radioProxy1);
            this.groupBoxProxySettings.Location = new System.Drawing.Point(12, 12);
            this.groupBoxProxySettings.Name = "groupBoxProxySettings";
            this.groupBoxProxySettings.Size = new System.Drawing.Size(437, 173);
            this.groupBoxProxySettings.TabIndex = 0;
            this.groupBoxProxySettings.TabStop = false;
            this.groupBoxProxySettings.Text = "Proxy Settings";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(293, 205);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(374, 205);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radioProxy1
            // 
            this.radioProxy1.AutoSize = true;
            this.radioProxy1.Checked = true;
            this.radioProxy1.Location = new System.Drawing.Point(6, 19);
            this.radioProxy1.Name = "radioProxy1";
            this.radioProxy1.Size = new System.Drawing.Size(148, 17);
            this.radioProxy1.TabIndex = 0;
            this.radioProxy1.TabStop = true;
            this.radioProxy1.Text = "Don't use a proxy (default)";
            this.radioProxy1.UseVisualStyleBackColor = true;
            // 
            // radioProxy2
            // 
            this.radioProxy2.AutoSize = true;
            this.radioProxy2.Location = new System.Drawing.Point(6, 42);
            this.radioProxy2.Name = "radioProxy2";
            this.radioProxy2.Size = new System.Drawing.Size(166, 17);
            this.radioProxy2.TabIndex = 1;
            this.radioProxy2.Text = "Use Internet Explorer settings";
            this.radioProxy2.UseVisualStyleBackColor = true;
            // 
            // radioProxy3
            // 
            this.radioProxy3.AutoSize = true;
            this.radioProxy3.Location = new System.Drawing.Point(6, 65);
            this.radioProxy3.Name = "radioProxy3";
            this.radioProxy3.Size = new System.Drawing.Size(102, 17);
            this.radioProxy3.TabIndex = 2;
            this.radioProxy3.Text = "Specify settings:";
            this.radioProxy3.UseVisualStyleBackColor = true;
            this.radioProxy3.CheckedChanged += new System.EventHandler(this.radioProxy3_CheckedChanged);
            // 
            // lblProxyServer
            // 
            this.lblProxyServer.AutoSize = true;
            this.lblProxyServer.Location = new System.Drawing.Point(128, 67);
            this.lblProxyServer.Name = "lblProxyServer";
            this.lblProxyServer.Size = new System.Drawing.Size(73, 13);
            this.lblProxyServer.TabIndex = 3;
            this.lblProxyServer.Text = "Proxy Server :";
            // 
            // lblProxyPort
            // 
            this.lblProxyPort.AutoSize = true;
            this.lblProxyPort.Location = new System.Drawing.Point(128, 93);
            this.lblProxyPort.Name = "lblProxyPort";
            this.lblProxyPort.Size = new System.Drawing.Size(94, 13);
            this.lblProxyPort.TabIndex = 5;
            this.lblProxyPort.Text = "Proxy Server port :";
            // 
            // lblProxyUsername
            // 
            this.lblProxyUsername.AutoSize = true;
            this.lblProxyUsername.Location = new System.Drawing.Point(128, 119);
            this.lblProxyUsername.Name = "lblProxyUsername";
            this.lblProxyUsername.Size = new System.Drawing.Size(90, 13);
            this.lblProxyUsername.TabIndex = 7;
            this.lblProxyUsername.Text = "Proxy Username :";
            // 
            // lblProxyPassword
            // 
            this.lblProxyPassword.AutoSize = true;
            this.lblProxyPassword.Location = new System.Drawing.Point(128, 145);
            this.lblProxyPassword.Name = "lblProxyPassword";
            this.lblProxyPassword.Size = new System.Drawing.Size(88, 13);
            this.lblProxyPassword.TabIndex = 9;
            this.lblProxyPassword.Text = "Proxy Password :";
            // 
            // txtProxyServer
            // 
            this.txtProxyServer.Location = new System.Drawing.Point(245, 64);
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.Size = new System.Drawing.Size(186, 20);
            this.txtProxyServer.TabIndex = 10;
            // 
            // txtProxyUsername
            // 
            this.txtProxyUsername.Location = new System.Drawing.Point(245, 116);
            this.txtProxyUsername.Name = "txtProxyUsername";
            this.txtProxyUsername.Size = new System.Drawing.Size(186, 20);
            this.txtProxyUsername.TabIndex = 12;
            // 
            // txtProxyPassword
            // 
            this.txtProxyPassword.Location = new System.Drawing.Point(245, 142);
            this.txtProxyPassword.Name = "txtProxyPassword";
            this.txtProxyPassword.Size = new System.Drawing.Size(186, 20);
            this.txtProxyPassword.TabIndex = 13;
            this.txtProxyPassword.UseSystemPasswordChar = true;
            // 
            // numProxyPort
            // 
            this.numProxyPort.Location = new System.Drawing.Point(245, 91);
            this.numProxyPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numProxyPort.Name = "numProxyPort";
            this.numProxyPort.Size = new System.Drawing.Size(59, 20);
            this.numProxyPort.TabIndex = 14;
            this.numProxyPort.Value = new decimal(new int[] { 8080, 0, 0, 0 });
            // 
            // AdvancedSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(461, 240);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBoxProxySettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdvancedSettings";
            this.Text = "PCI Checker - Advanced Settings";
            this.Load += new System.EventHandler(this.AdvancedSettings_Load);
            this.groupBoxProxySettings.ResumeLayout(false);
            this.groupBoxProxySettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProxyPort)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
