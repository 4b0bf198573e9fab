namespace ServiceControls
{
    // The designer half of the warranty program page (the missing half of ServiceListControl.cs): the
    // program's name, code, status, type and comment, its services list and the links that edit a
    // service's cost and the service.
    partial class ServiceListControl
    {
        private System.ComponentModel.IContainer components = null;
        private GEst.UI.DbcTextBox tbxName;
        private GEst.UI.DbcTextBox tbxCode;
        private GEst.UI.DbcTextBox tbxComment;
        private GEst.UI.DbcComboBoxTbl cbxStatus;
        private GEst.UI.DbcComboBoxTbl cbxType;
        private GEst.UI.DictionaryTable tblTable;
        private System.Windows.Forms.LinkLabel linkEditCost;
        private System.Windows.Forms.LinkLabel linkEditService;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblComment;

        private void InitializeComponent()
        {
            lblName = new System.Windows.Forms.Label();
            tbxName = new GEst.UI.DbcTextBox();
            lblCode = new System.Windows.Forms.Label();
            tbxCode = new GEst.UI.DbcTextBox();
            lblStatus = new System.Windows.Forms.Label();
            cbxStatus = new GEst.UI.DbcComboBoxTbl();
            lblType = new System.Windows.Forms.Label();
            cbxType = new GEst.UI.DbcComboBoxTbl();
            lblComment = new System.Windows.Forms.Label();
            tbxComment = new GEst.UI.DbcTextBox();
            tblTable = new GEst.UI.DictionaryTable();
            linkEditCost = new System.Windows.Forms.LinkLabel();
            linkEditService = new System.Windows.Forms.LinkLabel();
            SuspendLayout();
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(8, 10);
            lblName.Text = "Наименование";
            tbxName.Location = new System.Drawing.Point(110, 6);
            tbxName.Name = "tbxName";
            tbxName.Size = new System.Drawing.Size(400, 20);
            lblCode.AutoSize = true;
            lblCode.Location = new System.Drawing.Point(8, 36);
            lblCode.Text = "Код";
            tbxCode.Location = new System.Drawing.Point(110, 32);
            tbxCode.Name = "tbxCode";
            tbxCode.Size = new System.Drawing.Size(150, 20);
            lblStatus.AutoSize = true;
            lblStatus.Location = new System.Drawing.Point(8, 62);
            lblStatus.Text = "Статус";
            cbxStatus.Location = new System.Drawing.Point(110, 58);
            cbxStatus.Name = "cbxStatus";
            cbxStatus.Size = new System.Drawing.Size(150, 21);
            lblType.AutoSize = true;
            lblType.Location = new System.Drawing.Point(280, 62);
            lblType.Text = "Тип";
            cbxType.Location = new System.Drawing.Point(320, 58);
            cbxType.Name = "cbxType";
            cbxType.Size = new System.Drawing.Size(190, 21);
            lblComment.AutoSize = true;
            lblComment.Location = new System.Drawing.Point(8, 88);
            lblComment.Text = "Комментарий";
            tbxComment.Location = new System.Drawing.Point(110, 84);
            tbxComment.Name = "tbxComment";
            tbxComment.Size = new System.Drawing.Size(400, 20);
            tblTable.Location = new System.Drawing.Point(8, 112);
            tblTable.Name = "tblTable";
            tblTable.Size = new System.Drawing.Size(560, 220);
            tblTable.UserAdd += new GEst.UI.UserAddEventHandler(tblTable_UserAdd);
            linkEditCost.AutoSize = true;
            linkEditCost.Location = new System.Drawing.Point(8, 340);
            linkEditCost.Name = "linkEditCost";
            linkEditCost.TabStop = true;
            linkEditCost.Text = "Изменить стоимость";
            linkEditCost.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkEditCost_Click);
            linkEditService.AutoSize = true;
            linkEditService.Location = new System.Drawing.Point(180, 340);
            linkEditService.Name = "linkEditService";
            linkEditService.TabStop = true;
            linkEditService.Text = "Изменить услугу";
            linkEditService.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkEditService_Click);
            ClientSize = new System.Drawing.Size(576, 366);
            Controls.Add(lblName);
            Controls.Add(tbxName);
            Controls.Add(lblCode);
            Controls.Add(tbxCode);
            Controls.Add(lblStatus);
            Controls.Add(cbxStatus);
            Controls.Add(lblType);
            Controls.Add(cbxType);
            Controls.Add(lblComment);
            Controls.Add(tbxComment);
            Controls.Add(tblTable);
            Controls.Add(linkEditCost);
            Controls.Add(linkEditService);
            Name = "ServiceListControl";
            Text = "Программа страхования";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
