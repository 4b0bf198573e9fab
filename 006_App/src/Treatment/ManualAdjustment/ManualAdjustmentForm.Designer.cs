namespace Treatment.ManualAdjustment
{
    partial class ManualAdjustmentForm
    {
        private GEst.UI.DbcListView2 gwGridArr;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.begdate = new GEst.UI.DbcNumBox();
            this.enddate = new GEst.UI.DbcNumBox();
            this.begdate_age = new GEst.UI.DbcNumBox();
            this.enddate_age = new GEst.UI.DbcNumBox();
            this.period_of_grace_begin = new GEst.UI.DbcNumBox();
            this.period_of_grace_end = new GEst.UI.DbcNumBox();
            this.number_treshold_type = new GEst.UI.DbcComboBoxTbl();
            this.method_calcul_enddate = new GEst.UI.DbcTextBox();
            this.gwGridArr = new ListViewSettings();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // groupBox1: the case's periods and its sums withheld
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.begdate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.enddate);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.begdate_age);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.enddate_age);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.period_of_grace_begin);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.period_of_grace_end);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.number_treshold_type);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.method_calcul_enddate);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 240);
            this.groupBox1.Text = "Удержания";
            this.Place(this.label1, "Начало", this.begdate, 0);
            this.Place(this.label2, "Окончание", this.enddate, 1);
            this.Place(this.label5, "Начало (возраст)", this.begdate_age, 2);
            this.Place(this.label6, "Окончание (возраст)", this.enddate_age, 3);
            this.Place(this.label3, "Сумма удержаний МЭЭ", this.period_of_grace_begin, 4);
            this.Place(this.label4, "Сумма удержаний ЭКМП", this.period_of_grace_end, 5);
            this.Place(this.label7, "Тип порога", this.number_treshold_type, 6);
            this.Place(this.label9, "Способ расчёта", this.method_calcul_enddate, 7);
            this.begdate.Name = "begdate";
            this.enddate.Name = "enddate";
            this.begdate_age.Name = "begdate_age";
            this.enddate_age.Name = "enddate_age";
            this.period_of_grace_begin.Name = "period_of_grace_begin";
            this.period_of_grace_begin.Validated += new System.EventHandler(this.period_of_grace_begin_Changed);
            this.period_of_grace_end.Name = "period_of_grace_end";
            this.period_of_grace_end.Validated += new System.EventHandler(this.period_of_grace_end_Changed);
            this.number_treshold_type.Name = "number_treshold_type";
            this.method_calcul_enddate.Name = "method_calcul_enddate";
            // groupBox2: the case's sums
            this.groupBox2.Controls.Add(this.gwGridArr);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(8, 254);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(464, 160);
            this.groupBox2.Text = "Услуги";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 18);
            this.label8.Name = "label8";
            this.label8.Text = "Суммы по услугам";
            this.columnHeader1.Text = "Услуга";
            this.columnHeader1.Width = 220;
            this.columnHeader2.Text = "Количество";
            this.columnHeader2.Width = 90;
            this.columnHeader3.Text = "Сумма";
            this.columnHeader3.Width = 110;
            this.gwGridArr.Location = new System.Drawing.Point(8, 38);
            this.gwGridArr.Name = "gwGridArr";
            this.gwGridArr.Size = new System.Drawing.Size(448, 114);
            this.gwGridArr.View = System.Windows.Forms.View.Details;
            this.ClientSize = new System.Drawing.Size(480, 422);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "ManualAdjustmentForm";
            this.Text = "Ручная корректировка удержаний";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>Puts the label and its box on the row of the group.</summary>
        private void Place(System.Windows.Forms.Label label, string text, System.Windows.Forms.Control box, int row)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(8, 22 + row * 26);
            label.Name = "label" + box.Name;
            label.Text = text;
            box.Location = new System.Drawing.Point(200, 19 + row * 26);
            box.Size = new System.Drawing.Size(256, 20);
        }
    }
}
