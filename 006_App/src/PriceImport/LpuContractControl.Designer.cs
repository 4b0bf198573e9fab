namespace PriceImport
{
    // The designer half of the LPU's contract and price page (the missing half of LpuContractControl.cs):
    // the LPU's comment and status, its contracts, its price services (with the service group the price
    // sheet is imported for) and its contractors' services.
    partial class LpuContractControl
    {
        private System.ComponentModel.IContainer components = null;
        private GEst.UI.DbcTextBox tbxComment;
        private GEst.UI.DbcComboBoxTbl cbxStatus;
        private GEst.UI.DbcComboBoxTbl cbxServiceGroup;
        private GEst.UI.DictionaryTable tblContracts;
        private GEst.UI.DictionaryTable tblServices;
        private GEst.UI.DictionaryTable tblContractorServices;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblEarmarked;
        private System.Windows.Forms.LinkLabel linkImportPrice;
        private System.Windows.Forms.LinkLabel linkSave;

        private void InitializeComponent()
        {
            lblComment = new System.Windows.Forms.Label();
            tbxComment = new GEst.UI.DbcTextBox();
            lblStatus = new System.Windows.Forms.Label();
            cbxStatus = new GEst.UI.DbcComboBoxTbl();
            lblEarmarked = new System.Windows.Forms.Label();
            tblContracts = new GEst.UI.DictionaryTable();
            cbxServiceGroup = new GEst.UI.DbcComboBoxTbl();
            linkImportPrice = new System.Windows.Forms.LinkLabel();
            linkSave = new System.Windows.Forms.LinkLabel();
            tblServices = new GEst.UI.DictionaryTable();
            tblContractorServices = new GEst.UI.DictionaryTable();
            SuspendLayout();
            lblComment.AutoSize = true;
            lblComment.Location = new System.Drawing.Point(8, 10);
            lblComment.Text = "Комментарий";
            tbxComment.Location = new System.Drawing.Point(100, 6);
            tbxComment.Name = "tbxComment";
            tbxComment.Size = new System.Drawing.Size(400, 20);
            lblStatus.AutoSize = true;
            lblStatus.Location = new System.Drawing.Point(8, 36);
            lblStatus.Text = "Статус";
            cbxStatus.Location = new System.Drawing.Point(100, 32);
            cbxStatus.Name = "cbxStatus";
            cbxStatus.Size = new System.Drawing.Size(200, 21);
            lblEarmarked.AutoSize = true;
            lblEarmarked.ForeColor = System.Drawing.Color.Red;
            lblEarmarked.Location = new System.Drawing.Point(320, 36);
            lblEarmarked.Name = "lblEarmarked";
            lblEarmarked.Text = "Есть целевые договоры";
            lblEarmarked.Visible = false;
            tblContracts.Location = new System.Drawing.Point(8, 60);
            tblContracts.Name = "tblContracts";
            tblContracts.Size = new System.Drawing.Size(560, 120);
            tblContracts.Settings = new VCLib.Client.DictionaryItem { EntityName = "RENVIFEN.LPU_CONTRACT" };
            tblContracts.ProcessCommand += new GEst.UI.ProcessEventHandler(tblContracts_ProcessCommand);
            cbxServiceGroup.Location = new System.Drawing.Point(8, 188);
            cbxServiceGroup.Name = "cbxServiceGroup";
            cbxServiceGroup.Size = new System.Drawing.Size(240, 21);
            linkImportPrice.AutoSize = true;
            linkImportPrice.Location = new System.Drawing.Point(260, 192);
            linkImportPrice.Name = "linkImportPrice";
            linkImportPrice.TabStop = true;
            linkImportPrice.Text = "Загрузить прайс";
            linkImportPrice.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkImportPrice_LinkClicked);
            linkSave.AutoSize = true;
            linkSave.Location = new System.Drawing.Point(400, 192);
            linkSave.Name = "linkSave";
            linkSave.TabStop = true;
            linkSave.Text = "Сохранить";
            linkSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkSave_LinkClicked);
            tblServices.Location = new System.Drawing.Point(8, 216);
            tblServices.Name = "tblServices";
            tblServices.Size = new System.Drawing.Size(560, 150);
            tblContractorServices.Location = new System.Drawing.Point(8, 372);
            tblContractorServices.Name = "tblContractorServices";
            tblContractorServices.Size = new System.Drawing.Size(560, 150);
            ClientSize = new System.Drawing.Size(576, 530);
            Controls.Add(lblComment);
            Controls.Add(tbxComment);
            Controls.Add(lblStatus);
            Controls.Add(cbxStatus);
            Controls.Add(lblEarmarked);
            Controls.Add(tblContracts);
            Controls.Add(cbxServiceGroup);
            Controls.Add(linkImportPrice);
            Controls.Add(linkSave);
            Controls.Add(tblServices);
            Controls.Add(tblContractorServices);
            Name = "LpuContractControl";
            Text = "Договоры и прайс ЛПУ";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
