namespace AddressSelection
{
    partial class AddressSelectForm
    {
        /// <summary>
        /// The designer half of the address card: the address lines, post code, street and reference,
        /// the tabs of the actual and legal addresses, and the links that take the holding
        /// organization's address or clear it.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.FieldsPanel = new System.Windows.Forms.Panel();
            this.AddressLine1Label = new System.Windows.Forms.Label();
            this.AddressLine1TextBox = new GEst.UI.DbcTextBox();
            this.StreetTextBox = new GEst.UI.DbcTextBox();
            this.StreetLabel = new System.Windows.Forms.Label();
            this.PostCodeTextBox = new GEst.UI.DbcTextBox();
            this.PostCodeLabel = new System.Windows.Forms.Label();
            this.AddressLine2Label = new System.Windows.Forms.Label();
            this.AddressLine2TextBox = new GEst.UI.DbcTextBox();
            this.ReferenceTextBox = new GEst.UI.DbcTextBox();
            this.ReferenceLabel = new System.Windows.Forms.Label();
            this.LinksTabControl = new System.Windows.Forms.TabControl();
            this.ContactsTabPage = new System.Windows.Forms.TabPage();
            this.ContactsLinkForm = new App.Services.Links.ServiceLinkForm();
            this.ServicesTabPage = new System.Windows.Forms.TabPage();
            this.ServicesLinkForm = new App.Services.Links.ServiceLinkForm();
            this.ReturnLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RemoveReturnLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EmergencyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RemoveEmergencyLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.FieldsPanel.SuspendLayout();
            this.LinksTabControl.SuspendLayout();
            this.ContactsTabPage.SuspendLayout();
            this.ServicesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddressLine1Label
            // 
            this.AddressLine1Label.AutoSize = true;
            this.AddressLine1Label.Location = new System.Drawing.Point(12, 16);
            this.AddressLine1Label.Name = "AddressLine1Label";
            this.AddressLine1Label.Size = new System.Drawing.Size(100, 13);
            this.AddressLine1Label.TabIndex = 0;
            this.AddressLine1Label.Text = "Адрес";
            // 
            // AddressLine1TextBox
            // 
            this.AddressLine1TextBox.Location = new System.Drawing.Point(120, 13);
            this.AddressLine1TextBox.Name = "AddressLine1TextBox";
            this.AddressLine1TextBox.Size = new System.Drawing.Size(340, 20);
            this.AddressLine1TextBox.TabIndex = 1;
            // 
            // AddressLine2Label
            // 
            this.AddressLine2Label.AutoSize = true;
            this.AddressLine2Label.Location = new System.Drawing.Point(12, 42);
            this.AddressLine2Label.Name = "AddressLine2Label";
            this.AddressLine2Label.Size = new System.Drawing.Size(100, 13);
            this.AddressLine2Label.TabIndex = 2;
            this.AddressLine2Label.Text = "Телефоны";
            // 
            // AddressLine2TextBox
            // 
            this.AddressLine2TextBox.Location = new System.Drawing.Point(120, 39);
            this.AddressLine2TextBox.Name = "AddressLine2TextBox";
            this.AddressLine2TextBox.Size = new System.Drawing.Size(340, 20);
            this.AddressLine2TextBox.TabIndex = 3;
            // 
            // StreetLabel
            // 
            this.StreetLabel.AutoSize = true;
            this.StreetLabel.Location = new System.Drawing.Point(12, 68);
            this.StreetLabel.Name = "StreetLabel";
            this.StreetLabel.Size = new System.Drawing.Size(100, 13);
            this.StreetLabel.TabIndex = 4;
            this.StreetLabel.Text = "Наименование";
            // 
            // StreetTextBox
            // 
            this.StreetTextBox.Location = new System.Drawing.Point(120, 65);
            this.StreetTextBox.Name = "StreetTextBox";
            this.StreetTextBox.Size = new System.Drawing.Size(340, 20);
            this.StreetTextBox.TabIndex = 5;
            // 
            // PostCodeLabel
            // 
            this.PostCodeLabel.AutoSize = true;
            this.PostCodeLabel.Location = new System.Drawing.Point(12, 94);
            this.PostCodeLabel.Name = "PostCodeLabel";
            this.PostCodeLabel.Size = new System.Drawing.Size(100, 13);
            this.PostCodeLabel.TabIndex = 6;
            this.PostCodeLabel.Text = "Код";
            // 
            // PostCodeTextBox
            // 
            this.PostCodeTextBox.Location = new System.Drawing.Point(120, 91);
            this.PostCodeTextBox.Name = "PostCodeTextBox";
            this.PostCodeTextBox.Size = new System.Drawing.Size(340, 20);
            this.PostCodeTextBox.TabIndex = 7;
            // 
            // ReferenceLabel
            // 
            this.ReferenceLabel.AutoSize = true;
            this.ReferenceLabel.Location = new System.Drawing.Point(12, 120);
            this.ReferenceLabel.Name = "ReferenceLabel";
            this.ReferenceLabel.Size = new System.Drawing.Size(100, 13);
            this.ReferenceLabel.TabIndex = 8;
            this.ReferenceLabel.Text = "Рег. номер";
            // 
            // ReferenceTextBox
            // 
            this.ReferenceTextBox.Location = new System.Drawing.Point(120, 117);
            this.ReferenceTextBox.Name = "ReferenceTextBox";
            this.ReferenceTextBox.Size = new System.Drawing.Size(340, 20);
            this.ReferenceTextBox.TabIndex = 9;
            // 
            // FieldsPanel
            // 
            this.FieldsPanel.Controls.Add(this.AddressLine1Label);
            this.FieldsPanel.Controls.Add(this.AddressLine1TextBox);
            this.FieldsPanel.Controls.Add(this.AddressLine2Label);
            this.FieldsPanel.Controls.Add(this.AddressLine2TextBox);
            this.FieldsPanel.Controls.Add(this.StreetLabel);
            this.FieldsPanel.Controls.Add(this.StreetTextBox);
            this.FieldsPanel.Controls.Add(this.PostCodeLabel);
            this.FieldsPanel.Controls.Add(this.PostCodeTextBox);
            this.FieldsPanel.Controls.Add(this.ReferenceLabel);
            this.FieldsPanel.Controls.Add(this.ReferenceTextBox);
            this.FieldsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FieldsPanel.Name = "FieldsPanel";
            this.FieldsPanel.Size = new System.Drawing.Size(476, 145);
            // 
            // ReturnLinkLabel
            // 
            this.ReturnLinkLabel.AutoSize = true;
            this.ReturnLinkLabel.Location = new System.Drawing.Point(6, 6);
            this.ReturnLinkLabel.Name = "ReturnLinkLabel";
            this.ReturnLinkLabel.Size = new System.Drawing.Size(180, 13);
            this.ReturnLinkLabel.TabIndex = 10;
            this.ReturnLinkLabel.Text = "Взять адрес организации";
            this.ReturnLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ReturnLinkLabel_LinkClicked);
            // 
            // RemoveReturnLinkLabel
            // 
            this.RemoveReturnLinkLabel.AutoSize = true;
            this.RemoveReturnLinkLabel.Location = new System.Drawing.Point(200, 6);
            this.RemoveReturnLinkLabel.Name = "RemoveReturnLinkLabel";
            this.RemoveReturnLinkLabel.Size = new System.Drawing.Size(180, 13);
            this.RemoveReturnLinkLabel.TabIndex = 11;
            this.RemoveReturnLinkLabel.Text = "Убрать адрес";
            this.RemoveReturnLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RemoveReturnLinkLabel_LinkClicked);
            // 
            // EmergencyLinkLabel
            // 
            this.EmergencyLinkLabel.AutoSize = true;
            this.EmergencyLinkLabel.Location = new System.Drawing.Point(6, 6);
            this.EmergencyLinkLabel.Name = "EmergencyLinkLabel";
            this.EmergencyLinkLabel.Size = new System.Drawing.Size(180, 13);
            this.EmergencyLinkLabel.TabIndex = 12;
            this.EmergencyLinkLabel.Text = "Взять адрес организации";
            this.EmergencyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EmergencyLinkLabel_LinkClicked);
            // 
            // RemoveEmergencyLinkLabel
            // 
            this.RemoveEmergencyLinkLabel.AutoSize = true;
            this.RemoveEmergencyLinkLabel.Location = new System.Drawing.Point(200, 6);
            this.RemoveEmergencyLinkLabel.Name = "RemoveEmergencyLinkLabel";
            this.RemoveEmergencyLinkLabel.Size = new System.Drawing.Size(180, 13);
            this.RemoveEmergencyLinkLabel.TabIndex = 13;
            this.RemoveEmergencyLinkLabel.Text = "Убрать адрес";
            this.RemoveEmergencyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RemoveEmergencyLinkLabel_LinkClicked);
            // 
            // ContactsLinkForm
            // 
            this.ContactsLinkForm.IsDataForm = true;
            this.ContactsLinkForm.Location = new System.Drawing.Point(6, 26);
            this.ContactsLinkForm.Name = "ContactsLinkForm";
            this.ContactsLinkForm.Size = new System.Drawing.Size(456, 150);
            this.ContactsLinkForm.TabIndex = 14;
            // 
            // ServicesLinkForm
            // 
            this.ServicesLinkForm.IsDataForm = true;
            this.ServicesLinkForm.Location = new System.Drawing.Point(6, 26);
            this.ServicesLinkForm.Name = "ServicesLinkForm";
            this.ServicesLinkForm.Size = new System.Drawing.Size(456, 150);
            this.ServicesLinkForm.TabIndex = 15;
            // 
            // ContactsTabPage
            // 
            this.ContactsTabPage.Controls.Add(this.ReturnLinkLabel);
            this.ContactsTabPage.Controls.Add(this.RemoveReturnLinkLabel);
            this.ContactsTabPage.Controls.Add(this.ContactsLinkForm);
            this.ContactsTabPage.Name = "ContactsTabPage";
            this.ContactsTabPage.Text = "Фактический адрес";
            this.ContactsTabPage.UseVisualStyleBackColor = true;
            // 
            // ServicesTabPage
            // 
            this.ServicesTabPage.Controls.Add(this.EmergencyLinkLabel);
            this.ServicesTabPage.Controls.Add(this.RemoveEmergencyLinkLabel);
            this.ServicesTabPage.Controls.Add(this.ServicesLinkForm);
            this.ServicesTabPage.Name = "ServicesTabPage";
            this.ServicesTabPage.Text = "Юридический адрес";
            this.ServicesTabPage.UseVisualStyleBackColor = true;
            // 
            // LinksTabControl
            // 
            this.LinksTabControl.Controls.Add(this.ContactsTabPage);
            this.LinksTabControl.Controls.Add(this.ServicesTabPage);
            this.LinksTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinksTabControl.Name = "LinksTabControl";
            this.LinksTabControl.SelectedIndex = 0;
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.LinksTabControl);
            this.MainPanel.Controls.Add(this.FieldsPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            // 
            // AddressSelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(476, 360);
            this.Controls.Add(this.MainPanel);
            this.Name = "AddressSelectForm";
            this.Text = "Адреса";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ContactsTabPage.ResumeLayout(false);
            this.ContactsTabPage.PerformLayout();
            this.ServicesTabPage.ResumeLayout(false);
            this.ServicesTabPage.PerformLayout();
            this.LinksTabControl.ResumeLayout(false);
            this.FieldsPanel.ResumeLayout(false);
            this.FieldsPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
