namespace Treatment.MedicalDescription
{
    partial class MedicalDescriptionForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.medServCount = new GEst.UI.DbcTextBox();
            this.vacation_source = new GEst.UI.DbcTextBox();
            this.medicalDescriptionButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.medServCount, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.vacation_source, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.medicalDescriptionButton, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "Количество мед. услуг";
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "Источник";
            this.medServCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.medServCount.Name = "medServCount";
            this.vacation_source.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vacation_source.Name = "vacation_source";
            this.medicalDescriptionButton.AutoSize = true;
            this.medicalDescriptionButton.Name = "medicalDescriptionButton";
            this.medicalDescriptionButton.Text = "Медицинское описание";
            this.medicalDescriptionButton.Click += new System.EventHandler(this.medicalDescriptionButton_Click);
            this.ClientSize = new System.Drawing.Size(480, 110);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MedicalDescriptionForm";
            this.Text = "Дополнительная информация";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
