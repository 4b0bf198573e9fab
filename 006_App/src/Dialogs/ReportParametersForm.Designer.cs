namespace Dialogs
{
    partial class ReportParametersForm
    {
        internal void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCodeOrg_FM = new GEst.UI.DbcTextBox();
            this.ntb_Org = new GEst.UI.DbcTextBox();
            this.dtbBDate = new GEst.UI.VCLibDateBox();
            this.ntb_IssueDate = new GEst.UI.DbcTextBox();
            this.txtSNILS_FM = new GEst.UI.DbcTextBox();
            this.dtbDate2 = new GEst.UI.VCLibDateBox();
            this.pdif_Sex = new GEst.UI.DbcComboBoxTbl();
            this.listView1 = new GEst.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // the policy's document: series, who issued it, from, number, SNILS, to, sex
            // 
            System.Windows.Forms.Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6 };
            System.Windows.Forms.Control[] boxes = { this.txtCodeOrg_FM, this.ntb_Org, this.dtbBDate, this.ntb_IssueDate, this.txtSNILS_FM, this.dtbDate2, this.pdif_Sex };
            string[] names = { "SeriesBox", "IssuedByBox", "DateFromBox", "NumberBox", "SnilsBox", "DateToBox", "SexBox" };
            string[] texts = { "Серия", "Кем выдан", "Дата выдачи", "Номер", "СНИЛС", "Действует до", "Пол" };
            for (int i = 0; i < boxes.Length; i++)
            {
                System.Windows.Forms.Label label = i < labels.Length ? labels[i] : new System.Windows.Forms.Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(12, 15 + i * 26);
                label.Text = texts[i];
                boxes[i].Location = new System.Drawing.Point(120, 12 + i * 26);
                boxes[i].Name = names[i];
                boxes[i].Size = new System.Drawing.Size(240, 20);
                boxes[i].TabIndex = i;
                this.Controls.Add(label);
                this.Controls.Add(boxes[i]);
            }
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(12, 196);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(348, 80);
            this.listView1.TabIndex = 7;
            // 
            // ReportParametersForm
            // 
            this.ClientSize = new System.Drawing.Size(372, 288);
            this.Controls.Add(this.listView1);
            this.Name = "ReportParametersForm";
            this.Text = "Параметры отчёта";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
