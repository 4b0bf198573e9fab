namespace AboutDialogs
{
    partial class AboutForm
    {
        /// <summary>
        /// The designer half of the About form: the captions with the program's version, the
        /// system's version and processor count beside them, and the OK and system-info buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.okButton = new System.Windows.Forms.Button();
            this.captionLabel1 = new System.Windows.Forms.Label();
            this.captionLabel2 = new System.Windows.Forms.Label();
            this.captionLabel3 = new System.Windows.Forms.Label();
            this.captionLabel4 = new System.Windows.Forms.Label();
            this.captionLabel5 = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.osVersionLabel = new System.Windows.Forms.Label();
            this.processorCountLabel = new System.Windows.Forms.Label();
            this.extraInfoLabel = new System.Windows.Forms.Label();
            this.systemInfoButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // captionLabel1
            // 
            this.captionLabel1.AutoSize = true;
            this.captionLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.captionLabel1.Location = new System.Drawing.Point(12, 12);
            this.captionLabel1.Name = "captionLabel1";
            this.captionLabel1.Text = "IDES";
            // 
            // captionLabel2
            // 
            this.captionLabel2.AutoSize = true;
            this.captionLabel2.Location = new System.Drawing.Point(12, 48);
            this.captionLabel2.Name = "captionLabel2";
            this.captionLabel2.Text = "Версия:";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(140, 48);
            this.versionLabel.Name = "versionLabel";
            // 
            // captionLabel3
            // 
            this.captionLabel3.AutoSize = true;
            this.captionLabel3.Location = new System.Drawing.Point(12, 72);
            this.captionLabel3.Name = "captionLabel3";
            this.captionLabel3.Text = "ОС:";
            // 
            // osVersionLabel
            // 
            this.osVersionLabel.AutoSize = true;
            this.osVersionLabel.Location = new System.Drawing.Point(140, 72);
            this.osVersionLabel.Name = "osVersionLabel";
            // 
            // captionLabel4
            // 
            this.captionLabel4.AutoSize = true;
            this.captionLabel4.Location = new System.Drawing.Point(12, 96);
            this.captionLabel4.Name = "captionLabel4";
            this.captionLabel4.Text = "Процессоров:";
            // 
            // processorCountLabel
            // 
            this.processorCountLabel.AutoSize = true;
            this.processorCountLabel.Location = new System.Drawing.Point(140, 96);
            this.processorCountLabel.Name = "processorCountLabel";
            // 
            // captionLabel5
            // 
            this.captionLabel5.AutoSize = true;
            this.captionLabel5.Location = new System.Drawing.Point(12, 120);
            this.captionLabel5.Name = "captionLabel5";
            // 
            // extraInfoLabel
            // 
            this.extraInfoLabel.AutoSize = true;
            this.extraInfoLabel.Location = new System.Drawing.Point(140, 120);
            this.extraInfoLabel.Name = "extraInfoLabel";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(292, 156);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(90, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // systemInfoButton
            // 
            this.systemInfoButton.Location = new System.Drawing.Point(12, 156);
            this.systemInfoButton.Name = "systemInfoButton";
            this.systemInfoButton.Size = new System.Drawing.Size(120, 23);
            this.systemInfoButton.TabIndex = 1;
            this.systemInfoButton.Text = "Сведения о системе";
            this.systemInfoButton.Click += new System.EventHandler(this.SystemInfoButton_Click);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(394, 191);
            this.Controls.Add(this.captionLabel1);
            this.Controls.Add(this.captionLabel2);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.captionLabel3);
            this.Controls.Add(this.osVersionLabel);
            this.Controls.Add(this.captionLabel4);
            this.Controls.Add(this.processorCountLabel);
            this.Controls.Add(this.captionLabel5);
            this.Controls.Add(this.extraInfoLabel);
            this.Controls.Add(this.systemInfoButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "О программе";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AboutForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
