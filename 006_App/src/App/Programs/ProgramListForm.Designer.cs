namespace App.Programs
{
    // The designer half of the customer's program list (the missing half of ProgramListForm.cs): the
    // customer's employees and, for the chosen one, the programs it takes part in, with their add and
    // delete links; and the employee the program groups were last made for.
    partial class ProgramListForm
    {
        private GEst.UI.ListViewSettings _listViewEmployees;
        private GEst.UI.ListViewSettings _listViewProgramInfo;
        private ContractorEmployee _displayedEmployee;

        private void InitializeComponent()
        {
            _components = new System.ComponentModel.Container();
            _groupBoxEmployees = new System.Windows.Forms.GroupBox();
            _listViewEmployees = new GEst.UI.ListViewSettings();
            _columnHeaderiDES_CONTRACTOR_FIRST_NAME = new System.Windows.Forms.ColumnHeader();
            _linkLabelAddEmployee = new System.Windows.Forms.LinkLabel();
            _linkLabelDeleteEmployee = new System.Windows.Forms.LinkLabel();
            _groupBoxManage = new System.Windows.Forms.GroupBox();
            _listViewProgramInfo = new GEst.UI.ListViewSettings();
            _columnHeaderPROGRAMNAME = new System.Windows.Forms.ColumnHeader();
            _columnHeaderiDES_PROGRAM_INFO_NUM = new System.Windows.Forms.ColumnHeader();
            _columnHeaderiDES_PROGRAM_INFO_NAME = new System.Windows.Forms.ColumnHeader();
            _columnHeaderPROJECTDIRECTORNAME = new System.Windows.Forms.ColumnHeader();
            _columnHeaderiDES_CONTRACTOR_IN_PROGRAM_STARTEXECUTEDATE = new System.Windows.Forms.ColumnHeader();
            _columnHeaderiDES_CONTRACTOR_IN_PROGRAM_ENDEXECUTEDATE = new System.Windows.Forms.ColumnHeader();
            _linkLabelAddProgram = new System.Windows.Forms.LinkLabel();
            _linkLabelDeleteProgram = new System.Windows.Forms.LinkLabel();
            _contextMenuStripEmployee = new System.Windows.Forms.ContextMenuStrip(_components);
            _toolStripMenuItemViewEmployee = new System.Windows.Forms.ToolStripMenuItem();
            _toolStripMenuItemDeleteEmployeeOfPerformer = new System.Windows.Forms.ToolStripMenuItem();
            _groupBoxEmployees.SuspendLayout();
            _groupBoxManage.SuspendLayout();
            SuspendLayout();
            _columnHeaderiDES_CONTRACTOR_FIRST_NAME.Text = "Сотрудник";
            _columnHeaderiDES_CONTRACTOR_FIRST_NAME.Width = 300;
            ((System.Windows.Forms.ListView)_listViewEmployees).Columns.Add(_columnHeaderiDES_CONTRACTOR_FIRST_NAME);
            _listViewEmployees.ContextMenuStrip = _contextMenuStripEmployee;
            _listViewEmployees.Location = new System.Drawing.Point(8, 20);
            _listViewEmployees.Name = "_listViewEmployees";
            _listViewEmployees.Size = new System.Drawing.Size(320, 200);
            _listViewEmployees.UserAdd += new GEst.UI.UserAddEventHandler(ListViewEmployees_UserAdd);
            _listViewEmployees.SelectedIndexChanged += new System.EventHandler(ListViewEmployees_SelectedIndexChanged);
            _linkLabelAddEmployee.AutoSize = true;
            _linkLabelAddEmployee.Location = new System.Drawing.Point(8, 226);
            _linkLabelAddEmployee.Name = "_linkLabelAddEmployee";
            _linkLabelAddEmployee.TabStop = true;
            _linkLabelAddEmployee.Text = "Добавить";
            _linkLabelDeleteEmployee.AutoSize = true;
            _linkLabelDeleteEmployee.Location = new System.Drawing.Point(90, 226);
            _linkLabelDeleteEmployee.Name = "_linkLabelDeleteEmployee";
            _linkLabelDeleteEmployee.TabStop = true;
            _linkLabelDeleteEmployee.Text = "Удалить";
            _groupBoxEmployees.Controls.Add(_listViewEmployees);
            _groupBoxEmployees.Controls.Add(_linkLabelAddEmployee);
            _groupBoxEmployees.Controls.Add(_linkLabelDeleteEmployee);
            _groupBoxEmployees.Location = new System.Drawing.Point(4, 4);
            _groupBoxEmployees.Name = "_groupBoxEmployees";
            _groupBoxEmployees.Size = new System.Drawing.Size(336, 250);
            _groupBoxEmployees.TabStop = false;
            _groupBoxEmployees.Text = "Сотрудники";
            _columnHeaderPROGRAMNAME.Text = "Программа";
            _columnHeaderPROGRAMNAME.Width = 200;
            _columnHeaderiDES_PROGRAM_INFO_NUM.Text = "Услуги";
            _columnHeaderiDES_PROGRAM_INFO_NUM.Width = 120;
            _columnHeaderiDES_PROGRAM_INFO_NAME.Text = "Начало";
            _columnHeaderiDES_PROGRAM_INFO_NAME.Width = 90;
            ((System.Windows.Forms.ListView)_listViewProgramInfo).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { _columnHeaderPROGRAMNAME, _columnHeaderiDES_PROGRAM_INFO_NUM, _columnHeaderiDES_PROGRAM_INFO_NAME });
            _listViewProgramInfo.Location = new System.Drawing.Point(8, 20);
            _listViewProgramInfo.Name = "_listViewProgramInfo";
            _listViewProgramInfo.Size = new System.Drawing.Size(420, 200);
            _linkLabelAddProgram.AutoSize = true;
            _linkLabelAddProgram.Location = new System.Drawing.Point(8, 226);
            _linkLabelAddProgram.Name = "_linkLabelAddProgram";
            _linkLabelAddProgram.TabStop = true;
            _linkLabelAddProgram.Text = "Добавить";
            _linkLabelAddProgram.Click += new System.EventHandler(LinkLabelAddProgram_LinkClicked);
            _linkLabelDeleteProgram.AutoSize = true;
            _linkLabelDeleteProgram.Location = new System.Drawing.Point(90, 226);
            _linkLabelDeleteProgram.Name = "_linkLabelDeleteProgram";
            _linkLabelDeleteProgram.TabStop = true;
            _linkLabelDeleteProgram.Text = "Удалить";
            _groupBoxManage.Controls.Add(_listViewProgramInfo);
            _groupBoxManage.Controls.Add(_linkLabelAddProgram);
            _groupBoxManage.Controls.Add(_linkLabelDeleteProgram);
            _groupBoxManage.Location = new System.Drawing.Point(344, 4);
            _groupBoxManage.Name = "_groupBoxManage";
            _groupBoxManage.Size = new System.Drawing.Size(436, 250);
            _groupBoxManage.TabStop = false;
            _groupBoxManage.Text = "Программы";
            _toolStripMenuItemViewEmployee.Name = "_toolStripMenuItemViewEmployee";
            _toolStripMenuItemViewEmployee.Text = "Открыть";
            _toolStripMenuItemDeleteEmployeeOfPerformer.Name = "_toolStripMenuItemDeleteEmployeeOfPerformer";
            _toolStripMenuItemDeleteEmployeeOfPerformer.Text = "Удалить";
            _contextMenuStripEmployee.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { _toolStripMenuItemViewEmployee, _toolStripMenuItemDeleteEmployeeOfPerformer });
            _contextMenuStripEmployee.Name = "_contextMenuStripEmployee";
            ClientSize = new System.Drawing.Size(784, 258);
            Controls.Add(_groupBoxEmployees);
            Controls.Add(_groupBoxManage);
            Name = "ProgramListForm";
            Text = "Программы сотрудников";
            _groupBoxEmployees.ResumeLayout(false);
            _groupBoxEmployees.PerformLayout();
            _groupBoxManage.ResumeLayout(false);
            _groupBoxManage.PerformLayout();
            ResumeLayout(false);
        }
    }
}
