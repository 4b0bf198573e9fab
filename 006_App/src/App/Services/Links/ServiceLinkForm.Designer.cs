namespace App.Services.Links
{
    partial class ServiceLinkForm
    {
        private void InitializePage()
        {
            this.components = new System.ComponentModel.Container();
            this._label1 = new System.Windows.Forms.Label();
            this._regionLinkBox = new GEst.UI.VCLibLinkBox();
            this._label2 = new System.Windows.Forms.Label();
            this._cityLinkBox = new GEst.UI.VCLibLinkBox();
            this._label3 = new System.Windows.Forms.Label();
            this._districtLinkBox = new GEst.UI.VCLibLinkBox();
            this._label4 = new System.Windows.Forms.Label();
            this._streetLinkBox = new StreetLinks.StreetLinkBox();
            this._label5 = new System.Windows.Forms.Label();
            this._textBox1 = new GEst.UI.DbcTextBox();
            this._label6 = new System.Windows.Forms.Label();
            this._textBox2 = new GEst.UI.DbcTextBox();
            this._label7 = new System.Windows.Forms.Label();
            this._textBox3 = new GEst.UI.DbcTextBox();
            this._label8 = new System.Windows.Forms.Label();
            this._textBox4 = new GEst.UI.DbcTextBox();
            this._label9 = new System.Windows.Forms.Label();
            this._textBox5 = new GEst.UI.DbcTextBox();
            this._label10 = new System.Windows.Forms.Label();
            this._textBox6 = new GEst.UI.DbcTextBox();
            this._label11 = new System.Windows.Forms.Label();
            this._textBox7 = new GEst.UI.DbcTextBox();
            this._label14 = new System.Windows.Forms.Label();
            this._textBox8 = new GEst.UI.DbcTextBox();
            this._label13 = new System.Windows.Forms.Label();
            this._dateBox = new GEst.UI.VCLibDateBox();
            this._label12 = new System.Windows.Forms.Label();
            this._dependentTextBox1 = new GEst.UI.DbcTextBox();
            this._dependentTextBox2 = new GEst.UI.DbcTextBox();
            this._dependentTextBox3 = new GEst.UI.DbcTextBox();
            this._buildingLinkBox = new GEst.UI.VCLibLinkBox();
            this.SuspendLayout();
            // 
            // _regionLinkBox
            // 
            this._label1.AutoSize = true;
            this._label1.Location = new System.Drawing.Point(6, 11);
            this._label1.Name = "_label1";
            this._label1.Text = "Регион";
            this._regionLinkBox.Location = new System.Drawing.Point(90, 8);
            this._regionLinkBox.Name = "_regionLinkBox";
            this._regionLinkBox.Size = new System.Drawing.Size(220, 20);
            this.Controls.Add(this._label1);
            this.Controls.Add(this._regionLinkBox);
            // 
            // _cityLinkBox
            // 
            this._label2.AutoSize = true;
            this._label2.Location = new System.Drawing.Point(326, 11);
            this._label2.Name = "_label2";
            this._label2.Text = "Город";
            this._cityLinkBox.Location = new System.Drawing.Point(410, 8);
            this._cityLinkBox.Name = "_cityLinkBox";
            this._cityLinkBox.Size = new System.Drawing.Size(220, 20);
            this.Controls.Add(this._label2);
            this.Controls.Add(this._cityLinkBox);
            // 
            // _districtLinkBox
            // 
            this._label3.AutoSize = true;
            this._label3.Location = new System.Drawing.Point(6, 37);
            this._label3.Name = "_label3";
            this._label3.Text = "Район";
            this._districtLinkBox.Location = new System.Drawing.Point(90, 34);
            this._districtLinkBox.Name = "_districtLinkBox";
            this._districtLinkBox.Size = new System.Drawing.Size(220, 20);
            this.Controls.Add(this._label3);
            this.Controls.Add(this._districtLinkBox);
            // 
            // _streetLinkBox
            // 
            this._label4.AutoSize = true;
            this._label4.Location = new System.Drawing.Point(326, 37);
            this._label4.Name = "_label4";
            this._label4.Text = "Улица";
            this._streetLinkBox.Location = new System.Drawing.Point(410, 34);
            this._streetLinkBox.Name = "_streetLinkBox";
            this._streetLinkBox.Size = new System.Drawing.Size(220, 20);
            this._streetLinkBox.PropertyName = "Street";
            this.Controls.Add(this._label4);
            this.Controls.Add(this._streetLinkBox);
            // 
            // _textBox1
            // 
            this._label5.AutoSize = true;
            this._label5.Location = new System.Drawing.Point(6, 63);
            this._label5.Name = "_label5";
            this._label5.Text = "Дом";
            this._textBox1.Location = new System.Drawing.Point(90, 60);
            this._textBox1.Name = "_textBox1";
            this._textBox1.Size = new System.Drawing.Size(80, 20);
            this._textBox1.PropertyName = "House";
            this.Controls.Add(this._label5);
            this.Controls.Add(this._textBox1);
            // 
            // _textBox2
            // 
            this._label6.AutoSize = true;
            this._label6.Location = new System.Drawing.Point(326, 63);
            this._label6.Name = "_label6";
            this._label6.Text = "Корпус";
            this._textBox2.Location = new System.Drawing.Point(410, 60);
            this._textBox2.Name = "_textBox2";
            this._textBox2.Size = new System.Drawing.Size(80, 20);
            this._textBox2.PropertyName = "Block";
            this.Controls.Add(this._label6);
            this.Controls.Add(this._textBox2);
            // 
            // _textBox3
            // 
            this._label7.AutoSize = true;
            this._label7.Location = new System.Drawing.Point(6, 89);
            this._label7.Name = "_label7";
            this._label7.Text = "Квартира";
            this._textBox3.Location = new System.Drawing.Point(90, 86);
            this._textBox3.Name = "_textBox3";
            this._textBox3.Size = new System.Drawing.Size(80, 20);
            this._textBox3.PropertyName = "Flat";
            this.Controls.Add(this._label7);
            this.Controls.Add(this._textBox3);
            // 
            // _textBox4
            // 
            this._label8.AutoSize = true;
            this._label8.Location = new System.Drawing.Point(326, 89);
            this._label8.Name = "_label8";
            this._label8.Text = "Литера дома";
            this._textBox4.Location = new System.Drawing.Point(410, 86);
            this._textBox4.Name = "_textBox4";
            this._textBox4.Size = new System.Drawing.Size(80, 20);
            this._textBox4.PropertyName = "HouseLet";
            this.Controls.Add(this._label8);
            this.Controls.Add(this._textBox4);
            // 
            // _textBox5
            // 
            this._label9.AutoSize = true;
            this._label9.Location = new System.Drawing.Point(6, 115);
            this._label9.Name = "_label9";
            this._label9.Text = "Литера кв.";
            this._textBox5.Location = new System.Drawing.Point(90, 112);
            this._textBox5.Name = "_textBox5";
            this._textBox5.Size = new System.Drawing.Size(80, 20);
            this._textBox5.PropertyName = "FlatLet";
            this.Controls.Add(this._label9);
            this.Controls.Add(this._textBox5);
            // 
            // _textBox6
            // 
            this._label10.AutoSize = true;
            this._label10.Location = new System.Drawing.Point(326, 115);
            this._label10.Name = "_label10";
            this._label10.Text = "Индекс";
            this._textBox6.Location = new System.Drawing.Point(410, 112);
            this._textBox6.Name = "_textBox6";
            this._textBox6.Size = new System.Drawing.Size(80, 20);
            this._textBox6.PropertyName = "ZIPCode";
            this.Controls.Add(this._label10);
            this.Controls.Add(this._textBox6);
            // 
            // _textBox7
            // 
            this._label11.AutoSize = true;
            this._label11.Location = new System.Drawing.Point(6, 141);
            this._label11.Name = "_label11";
            this._label11.Text = "Нас. пункт";
            this._textBox7.Location = new System.Drawing.Point(90, 138);
            this._textBox7.Name = "_textBox7";
            this._textBox7.Size = new System.Drawing.Size(220, 20);
            this._textBox7.PropertyName = "NaspText";
            this.Controls.Add(this._label11);
            this.Controls.Add(this._textBox7);
            // 
            // _textBox8
            // 
            this._label14.AutoSize = true;
            this._label14.Location = new System.Drawing.Point(326, 141);
            this._label14.Name = "_label14";
            this._label14.Text = "ОКАТО";
            this._textBox8.Location = new System.Drawing.Point(410, 138);
            this._textBox8.Name = "_textBox8";
            this._textBox8.Size = new System.Drawing.Size(120, 20);
            this._textBox8.PropertyName = "OCATO";
            this.Controls.Add(this._label14);
            this.Controls.Add(this._textBox8);
            // 
            // _dateBox
            // 
            this._label13.AutoSize = true;
            this._label13.Location = new System.Drawing.Point(6, 167);
            this._label13.Name = "_label13";
            this._label13.Text = "Дата рег.";
            this._dateBox.Location = new System.Drawing.Point(90, 164);
            this._dateBox.Name = "_dateBox";
            this._dateBox.Size = new System.Drawing.Size(120, 20);
            this._dateBox.PropertyName = "DateRegistration";
            this.Controls.Add(this._label13);
            this.Controls.Add(this._dateBox);
            // 
            // _dependentTextBox1
            // 
            this._label12.AutoSize = true;
            this._label12.Location = new System.Drawing.Point(6, 193);
            this._label12.Name = "_label12";
            this._label12.Text = "Адрес";
            this._dependentTextBox1.Location = new System.Drawing.Point(90, 190);
            this._dependentTextBox1.Name = "_dependentTextBox1";
            this._dependentTextBox1.Size = new System.Drawing.Size(540, 20);
            this._dependentTextBox1.PropertyName = "Address";
            this._dependentTextBox1.ReadOnly = true;
            this.Controls.Add(this._label12);
            this.Controls.Add(this._dependentTextBox1);
            this._dependentTextBox2.Location = new System.Drawing.Point(90, 216);
            this._dependentTextBox2.Name = "_dependentTextBox2";
            this._dependentTextBox2.PropertyName = "StreetText";
            this._dependentTextBox2.ReadOnly = true;
            this._dependentTextBox2.Size = new System.Drawing.Size(260, 20);
            this._dependentTextBox3.Location = new System.Drawing.Point(360, 216);
            this._dependentTextBox3.Name = "_dependentTextBox3";
            this._dependentTextBox3.PropertyName = "CityText";
            this._dependentTextBox3.ReadOnly = true;
            this._dependentTextBox3.Size = new System.Drawing.Size(290, 20);
            this.Controls.Add(this._dependentTextBox2);
            this.Controls.Add(this._dependentTextBox3);
            this._buildingLinkBox.Name = "_buildingLinkBox";
            this._buildingLinkBox.Visible = false;
            this._regionLinkBox.TextChanged += new System.EventHandler(this.OnRegionChanged);
            this._cityLinkBox.TextChanged += new System.EventHandler(this.OnCityChanged);
            this._districtLinkBox.TextChanged += new System.EventHandler(this.OnDistrictChanged);
            this._streetLinkBox.TextChanged += new System.EventHandler(this.OnBuildingChanged);
            this._textBox1.TextChanged += new System.EventHandler(this.OnValueChanged);
            this._textBox2.TextChanged += new System.EventHandler(this.OnValueChanged);
            this._textBox3.TextChanged += new System.EventHandler(this.OnValueChanged);
            this._textBox4.TextChanged += new System.EventHandler(this.OnValueChanged);
            this._textBox5.TextChanged += new System.EventHandler(this.OnValueChanged);
            this._textBox6.TextChanged += new System.EventHandler(this.OnValueChanged);
            this._textBox7.TextChanged += new System.EventHandler(this.OnValueChanged);
            this._textBox8.TextChanged += new System.EventHandler(this.OnValueChanged);
            this._dateBox.TextChanged += new System.EventHandler(this.OnValueChanged);
            this.RegisterControl(this._streetLinkBox);
            this.RegisterControl(this._textBox1);
            this.RegisterControl(this._textBox2);
            this.RegisterControl(this._textBox3);
            this.RegisterControl(this._textBox4);
            this.RegisterControl(this._textBox5);
            this.RegisterControl(this._textBox6);
            this.RegisterControl(this._textBox7);
            this.RegisterControl(this._textBox8);
            this.RegisterControl(this._dateBox);
            this.RegisterControl(this._dependentTextBox1);
            this.RegisterControl(this._dependentTextBox2);
            this.RegisterControl(this._dependentTextBox3);
            this.Name = "ServiceLinkForm";
            this.Size = new System.Drawing.Size(660, 244);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
