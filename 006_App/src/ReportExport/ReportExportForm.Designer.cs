namespace ReportExport
{
    partial class ReportExportForm
    {
        private GEst.UI.DbcNumBox dim;
        private GEst.UI.DbcNumBox dit;
        private GEst.UI.DbcNumBox diu;

        internal void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateBox = new GEst.UI.VCLibDateBox();
            this.linkBox1 = new GEst.UI.VCLibLinkBox();
            this.linkBox2 = new GEst.UI.VCLibLinkBox();
            this.textBox = new GEst.UI.DbcTextBox();
            this.dim = new GEst.UI.DbcNumBox();
            this.dit = new GEst.UI.DbcNumBox();
            this.diu = new GEst.UI.DbcNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.exportLinkLabel = new System.Windows.Forms.LinkLabel();
            this.applyButton = new System.Windows.Forms.Button();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // labels and their controls: the load's date, contractor, contract unit, file and counts
            // 
            System.Windows.Forms.Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8 };
            System.Windows.Forms.Control[] boxes = { this.dateBox, this.linkBox1, this.linkBox2, this.textBox, this.dim, this.dit, this.diu, this.datePicker };
            string[] names = { "DateBox", "ContractorBox", "UnitBox", "FileNameBox", "RecordsBox", "NewBox", "UpdatedBox", "DatePicker" };
            string[] texts = { "Дата загрузки", "Контрагент", "Договор", "Файл", "Записей", "Новых", "Изменено", "Дата" };
            for (int i = 0; i < boxes.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(12, 15 + i * 26);
                labels[i].Name = "label" + (i + 1);
                labels[i].Text = texts[i];
                boxes[i].Location = new System.Drawing.Point(130, 12 + i * 26);
                boxes[i].Name = names[i];
                boxes[i].Size = new System.Drawing.Size(260, 20);
                boxes[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(396, 194);
            this.applyButton.Name = "ApplyButton";
            this.applyButton.Size = new System.Drawing.Size(90, 23);
            this.applyButton.Text = "Применить";
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // exportLinkLabel
            // 
            this.exportLinkLabel.AutoSize = true;
            this.exportLinkLabel.Location = new System.Drawing.Point(12, 226);
            this.exportLinkLabel.Name = "ExportLinkLabel";
            this.exportLinkLabel.Text = "Выгрузить ошибки";
            this.exportLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.exportLinkLabel_LinkClicked);
            // 
            // ReportExportForm
            // 
            this.ClientSize = new System.Drawing.Size(500, 250);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.exportLinkLabel);
            this.Name = "ReportExportForm";
            this.Text = "Загрузка полисов";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
