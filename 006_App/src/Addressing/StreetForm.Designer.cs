namespace Addressing
{
    partial class StreetForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StreetForm));
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new GEst.UI.DbcTextBox();
            this.CodeTextBox = new GEst.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.StreetTypeTextBox = new GEst.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ZIPCodeTextBox = new GEst.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CityLinkBox = new GEst.UI.VCLibLinkBox();
            this.DistrictLinkBox = new GEst.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.OkatoTextBox = new GEst.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование";
            // 
            // NameTextBox
            // 
            this.NameTextBox.DBDataSource = null;
            this.NameTextBox.DBField = null;
            this.NameTextBox.Location = new System.Drawing.Point(118, 13);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(336, 20);
            this.NameTextBox.TabIndex = 0;
            this.NameTextBox.Tag = ((object)(resources.GetObject("NameTextBox.Tag")));
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.DBDataSource = null;
            this.CodeTextBox.DBField = null;
            this.CodeTextBox.Location = new System.Drawing.Point(309, 39);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(145, 20);
            this.CodeTextBox.TabIndex = 2;
            this.CodeTextBox.Tag = ((object)(resources.GetObject("CodeTextBox.Tag")));
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(277, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Код";
            // 
            // StreetTypeTextBox
            // 
            this.StreetTypeTextBox.DBDataSource = null;
            this.StreetTypeTextBox.DBField = null;
            this.StreetTypeTextBox.Location = new System.Drawing.Point(387, 65);
            this.StreetTypeTextBox.Name = "StreetTypeTextBox";
            this.StreetTypeTextBox.Size = new System.Drawing.Size(67, 20);
            this.StreetTypeTextBox.TabIndex = 4;
            this.StreetTypeTextBox.Tag = ((object)(resources.GetObject("StreetTypeTextBox.Tag")));
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(306, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Тип улицы";
            // 
            // ZIPCodeTextBox
            // 
            this.ZIPCodeTextBox.DBDataSource = null;
            this.ZIPCodeTextBox.DBField = null;
            this.ZIPCodeTextBox.Location = new System.Drawing.Point(118, 65);
            this.ZIPCodeTextBox.Name = "ZIPCodeTextBox";
            this.ZIPCodeTextBox.Size = new System.Drawing.Size(67, 20);
            this.ZIPCodeTextBox.TabIndex = 3;
            this.ZIPCodeTextBox.Tag = ((object)(resources.GetObject("ZIPCodeTextBox.Tag")));
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Почтовый индекс";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Город";
            // 
            // CityLinkBox
            // 
            this.CityLinkBox.Button.Image = null;
            this.CityLinkBox.Button.Text = null;
            this.CityLinkBox.DBDataSource = null;
            this.CityLinkBox.DBField = null;
            this.CityLinkBox.LinkedText = "";
            this.CityLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CityLinkBox.Location = new System.Drawing.Point(118, 91);
            this.CityLinkBox.Name = "CityLinkBox";
            this.CityLinkBox.Size = new System.Drawing.Size(336, 20);
            this.CityLinkBox.TabIndex = 5;
            // 
            // DistrictLinkBox
            // 
            this.DistrictLinkBox.Button.Image = null;
            this.DistrictLinkBox.Button.Text = null;
            this.DistrictLinkBox.DBDataSource = null;
            this.DistrictLinkBox.DBField = null;
            this.DistrictLinkBox.LinkedText = "";
            this.DistrictLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DistrictLinkBox.Location = new System.Drawing.Point(118, 117);
            this.DistrictLinkBox.Name = "DistrictLinkBox";
            this.DistrictLinkBox.Size = new System.Drawing.Size(336, 20);
            this.DistrictLinkBox.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Муниципалитет";
            // 
            // OkatoTextBox
            // 
            this.OkatoTextBox.DBDataSource = null;
            this.OkatoTextBox.DBField = null;
            this.OkatoTextBox.Location = new System.Drawing.Point(118, 39);
            this.OkatoTextBox.Name = "OkatoTextBox";
            this.OkatoTextBox.Size = new System.Drawing.Size(145, 20);
            this.OkatoTextBox.TabIndex = 1;
            this.OkatoTextBox.Tag = ((object)(resources.GetObject("OkatoTextBox.Tag")));
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "ОКАТО код";
            // 
            // StreetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 150);
            this.Controls.Add(this.OkatoTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DistrictLinkBox);
            this.Controls.Add(this.CityLinkBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ZIPCodeTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.StreetTypeTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CodeTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label1);
            this.Name = "StreetForm";
            this.Tag = ((object)(resources.GetObject("$this.Tag")));
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private GEst.UI.DbcTextBox NameTextBox;
        private GEst.UI.DbcTextBox CodeTextBox;
        private System.Windows.Forms.Label label2;
        private GEst.UI.DbcTextBox StreetTypeTextBox;
        private System.Windows.Forms.Label label3;
        private GEst.UI.DbcTextBox ZIPCodeTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private GEst.UI.VCLibLinkBox DistrictLinkBox;
        private System.Windows.Forms.Label label6;
        private GEst.UI.VCLibLinkBox CityLinkBox;
        private GEst.UI.DbcTextBox OkatoTextBox;
        private System.Windows.Forms.Label label7;
    }
}
