namespace Ui.PersonalContract
{
    partial class PersonalContractForm
    {
        private GEst.UI.DbcListView2 ResultGrid;
        private GEst.UI.DbcListView2 mContractList;

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ResultGrid = new GEst.UI.DbcListView2();
            this.mContractList = new GEst.UI.DbcListView2();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.mAddLink = new System.Windows.Forms.LinkLabel();
            this.mDeleteLink = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResultGrid: the persons (policies) of the insured
            // 
            this.ResultGrid.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6 });
            this.columnHeader1.Text = "Полис";
            this.columnHeader1.Width = 500;
            this.ResultGrid.DataAttribute = new Columns.ColumnKey(Insured.PersonsAttribute.Text);
            this.ResultGrid.HideSelection = false;
            this.ResultGrid.MultiSelect = false;
            this.ResultGrid.Location = new System.Drawing.Point(8, 18);
            this.ResultGrid.Name = "ResultGrid";
            this.ResultGrid.Size = new System.Drawing.Size(596, 110);
            this.ResultGrid.TabIndex = 0;
            this.ResultGrid.SelectedIndexChanged += new System.EventHandler(this.ResultSelectionChanged);
            // 
            // mContractList: the personal contracts of the chosen person
            // 
            this.mContractList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader7, this.columnHeader8, this.columnHeader9, this.columnHeader10, this.columnHeader11, this.columnHeader12, this.columnHeader13 });
            this.columnHeader7.Text = "Индивидуальный договор";
            this.columnHeader7.Width = 500;
            this.mContractList.HideSelection = false;
            this.mContractList.Location = new System.Drawing.Point(8, 134);
            this.mContractList.Name = "ContractList";
            this.mContractList.Size = new System.Drawing.Size(596, 110);
            this.mContractList.TabIndex = 1;
            this.mContractList.ParentAddLinkLabel = this.mAddLink;
            this.mContractList.DeleteLinkLabel = this.mDeleteLink;
            this.mContractList.UserAdd += new GEst.UI.UserAddEventHandler(this.ContractListUserAdd);
            // 
            // mAddLink
            // 
            this.mAddLink.AutoSize = true;
            this.mAddLink.Location = new System.Drawing.Point(8, 250);
            this.mAddLink.Name = "AddLink";
            this.mAddLink.TabIndex = 2;
            this.mAddLink.Text = "Добавить";
            // 
            // mDeleteLink
            // 
            this.mDeleteLink.AutoSize = true;
            this.mDeleteLink.Location = new System.Drawing.Point(90, 250);
            this.mDeleteLink.Name = "DeleteLink";
            this.mDeleteLink.TabIndex = 3;
            this.mDeleteLink.Text = "Удалить";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ResultGrid);
            this.groupBox1.Controls.Add(this.mContractList);
            this.groupBox1.Controls.Add(this.mAddLink);
            this.groupBox1.Controls.Add(this.mDeleteLink);
            this.groupBox1.Location = new System.Drawing.Point(7, 255);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(612, 274);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Индивидуальные договора";
            // 
            // PersonalContractForm
            // 
            this.ClientSize = new System.Drawing.Size(626, 536);
            this.Controls.Add(this.groupBox1);
            this.Name = "PersonalContractForm";
            this.EntityChanged += new System.EventHandler(this.InsuredChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
