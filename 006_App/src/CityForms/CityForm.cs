/*
 * Defines a data-entry form for a city record built on DataFormBase. The constructor lays out
 * labels, five text boxes and three link boxes, and loads the label captions from the form's
 * resources. The layout code leaves every BindableField null, so binding happens only in
 * CustomInitControls. There each input control is tied to a City field and registered with the
 * base form. Dispose releases the components container before deferring to the base class.
 */
namespace CityForms
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using App.Base;
    using GEst.UI;

    public class CityForm : DataFormBase
    {
        private IContainer components;
        private Label label1;
        private DbcTextBox nameTextBox;
        private DbcTextBox codeTextBox;
        private Label label2;
        private DbcTextBox cityTypeTextBox;
        private Label label3;
        private DbcTextBox zipCodeTextBox;
        private Label label4;
        private Label label5;
        /// <summary>
        /// Link boxes for the Country, Region and Rajon fields, stacked below the text boxes at the
        /// same left edge and width as the name box.
        /// </summary>
        private VCLibLinkBox countryLinkBox;
        private Label label6;
        private VCLibLinkBox regionLinkBox;
        private Label label7;
        private VCLibLinkBox rajonLinkBox;
        private DbcTextBox okatoTextBox;
        private Label label8;
        public CityForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each pair binds a control to its City field and then registers it, so a new bound
            // control needs both calls. Its TabIndex in InitializeComponent sets its place in the
            // tab order: name 0, Okato 1, code 2, ZIP 3, type 4, then country, region and rajon 5
            // to 7.
            GEst.UI.ControlUtils.SetBindableField(nameTextBox, City.Fields.Name);
            RegisterControl(nameTextBox);
            GEst.UI.ControlUtils.SetBindableField(okatoTextBox, City.Fields.Okato);
            RegisterControl(okatoTextBox);
            GEst.UI.ControlUtils.SetBindableField(codeTextBox, City.Fields.Code);
            RegisterControl(codeTextBox);
            GEst.UI.ControlUtils.SetBindableField(cityTypeTextBox, City.Fields.CityType);
            RegisterControl(cityTypeTextBox);
            GEst.UI.ControlUtils.SetBindableField(zipCodeTextBox, City.Fields.ZipCode);
            RegisterControl(zipCodeTextBox);
            GEst.UI.ControlUtils.SetBindableField(countryLinkBox, City.Fields.Country);
            RegisterControl(countryLinkBox);
            GEst.UI.ControlUtils.SetBindableField(regionLinkBox, City.Fields.Region);
            RegisterControl(regionLinkBox);
            GEst.UI.ControlUtils.SetBindableField(rajonLinkBox, City.Fields.Rajon);
            RegisterControl(rajonLinkBox);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, while the base call runs in
            // both cases.
            if (disposing && components != null)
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CityForm));
            label1 = new Label();
            nameTextBox = new DbcTextBox();
            codeTextBox = new DbcTextBox();
            label2 = new Label();
            cityTypeTextBox = new DbcTextBox();
            label3 = new Label();
            zipCodeTextBox = new DbcTextBox();
            label4 = new Label();
            label5 = new Label();
            countryLinkBox = new VCLibLinkBox();
            label6 = new Label();
            regionLinkBox = new VCLibLinkBox();
            label7 = new Label();
            rajonLinkBox = new VCLibLinkBox();
            okatoTextBox = new DbcTextBox();
            label8 = new Label();

            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();

            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(16, 16);
            label1.Name = "label1";
            label1.Size = new Size(83, 13);
            label1.TabIndex = 0;
            label1.Text = resources.GetString("label1.Text");
            // 
            // NameTextBox
            // 
            nameTextBox.Location = new Point(118, 13);
            nameTextBox.Name = "NameTextBox";
            nameTextBox.BindableField = null;
            nameTextBox.Size = new Size(336, 20);
            nameTextBox.TabIndex = 0;
            // 
            // CodeTextBox
            // 
            codeTextBox.Location = new Point(309, 39);
            codeTextBox.Name = "CodeTextBox";
            codeTextBox.BindableField = null;
            codeTextBox.Size = new Size(145, 20);
            codeTextBox.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(16, 42);
            label2.Name = "label2";
            label2.Size = new Size(66, 13);
            label2.TabIndex = 2;
            label2.Text = resources.GetString("label2.Text");
            // 
            // CityTypeTextBox
            // 
            cityTypeTextBox.Location = new Point(387, 65);
            cityTypeTextBox.Name = "CityTypeTextBox";
            cityTypeTextBox.BindableField = null;
            cityTypeTextBox.Size = new Size(67, 20);
            cityTypeTextBox.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(306, 68);
            label3.Name = "label3";
            label3.Size = new Size(64, 13);
            label3.TabIndex = 4;
            label3.Text = resources.GetString("label3.Text");
            // 
            // ZIPCodeTextBox
            // 
            zipCodeTextBox.Location = new Point(118, 65);
            zipCodeTextBox.Name = "ZIPCodeTextBox";
            zipCodeTextBox.BindableField = null;
            zipCodeTextBox.Size = new Size(67, 20);
            zipCodeTextBox.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(16, 68);
            label4.Name = "label4";
            label4.Size = new Size(96, 13);
            label4.TabIndex = 6;
            label4.Text = resources.GetString("label4.Text");
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(16, 94);
            label5.Name = "label5";
            label5.Size = new Size(43, 13);
            label5.TabIndex = 8;
            label5.Text = resources.GetString("label5.Text");
            // 
            // CountryLinkBox
            // 
            countryLinkBox.AutoSize = true;
            countryLinkBox.ForcedText = "";
            countryLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            countryLinkBox.Location = new Point(118, 91);
            countryLinkBox.Name = "CountryLinkBox";
            countryLinkBox.Size = new Size(336, 20);
            countryLinkBox.TabIndex = 5;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(16, 120);
            label6.Name = "label6";
            label6.Size = new Size(43, 13);
            label6.TabIndex = 8;
            label6.Text = resources.GetString("label6.Text");
            //
            // RegionLinkBox
            //
            regionLinkBox.AutoSize = true;
            regionLinkBox.ForcedText = "";
            regionLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            regionLinkBox.Location = new Point(118, 117);
            regionLinkBox.Name = "RegionLinkBox";
            regionLinkBox.Size = new Size(336, 20);
            regionLinkBox.TabIndex = 6;
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Location = new Point(16, 146);
            label7.Name = "label7";
            label7.Size = new Size(38, 13);
            label7.TabIndex = 8;
            label7.Text = resources.GetString("label7.Text");
            // 
            // RajonLinkBox
            // 
            rajonLinkBox.AutoSize = true;
            rajonLinkBox.ForcedText = "";
            rajonLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            rajonLinkBox.Location = new Point(118, 143);
            rajonLinkBox.Name = "RajonLinkBox";
            rajonLinkBox.Size = new Size(336, 20);
            rajonLinkBox.TabIndex = 7;
            // 
            // OkatoTextBox
            // 
            okatoTextBox.Location = new Point(118, 39);
            okatoTextBox.Name = "OkatoTextBox";
            okatoTextBox.BindableField = null;
            okatoTextBox.Size = new Size(145, 20);
            okatoTextBox.TabIndex = 1;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(277, 42);
            label8.Name = "label8";
            label8.Size = new Size(26, 13);
            label8.TabIndex = 2;
            label8.Text = resources.GetString("label8.Text");

            // 
            // CityForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(rajonLinkBox);
            Controls.Add(label7);
            Controls.Add(regionLinkBox);
            Controls.Add(label6);
            Controls.Add(countryLinkBox);
            Controls.Add(label5);
            Controls.Add(zipCodeTextBox);
            Controls.Add(label4);
            Controls.Add(cityTypeTextBox);
            Controls.Add(label3);
            Controls.Add(okatoTextBox);
            Controls.Add(codeTextBox);
            Controls.Add(label8);
            Controls.Add(label2);
            Controls.Add(nameTextBox);
            Controls.Add(label1);
            Name = "CityForm";
            Size = new Size(465, 177);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
