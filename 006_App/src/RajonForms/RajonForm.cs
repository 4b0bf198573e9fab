/*
 * Defines a data-entry form for a rajon record on DataFormBase, laid out like the city form with
 * three text boxes and one region link box. The constructor builds the controls with
 * resource-loaded captions and null BindableField values. CustomInitControls binds each control to
 * a Rajon field and registers it. Dispose releases the components container before the base class.
 */
namespace RajonForms
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using App.Base;
    using GEst.UI;

    public class RajonForm : DataFormBase
    {
        private IContainer components;
        private Label label1;
        private DbcTextBox nameTextBox;
        private DbcTextBox codeTextBox;
        private Label label2;
        private DbcTextBox okatoTextBox;
        private Label label3;
        private Label label5;
        private VCLibLinkBox regionLinkBox;

        public RajonForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control is bound and then registered. The tab order follows the TabIndex values
            // set in the layout code: name 1, code 3, Okato 5, region 9.
            GEst.UI.ControlUtils.SetBindableField(nameTextBox, Rajon.Fields.Name);
            RegisterControl(nameTextBox);
            GEst.UI.ControlUtils.SetBindableField(codeTextBox, Rajon.Fields.Code);
            RegisterControl(codeTextBox);
            GEst.UI.ControlUtils.SetBindableField(okatoTextBox, Rajon.Fields.Okato);
            RegisterControl(okatoTextBox);
            GEst.UI.ControlUtils.SetBindableField(regionLinkBox, Rajon.Fields.Region);
            RegisterControl(regionLinkBox);
        }

        protected override void Dispose(bool disposing)
        {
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RajonForm));
            label1 = new Label();
            nameTextBox = new DbcTextBox();
            codeTextBox = new DbcTextBox();
            label2 = new Label();
            okatoTextBox = new DbcTextBox();
            label3 = new Label();
            label5 = new Label();
            regionLinkBox = new VCLibLinkBox();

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
            nameTextBox.TabIndex = 1;
            // 
            // CodeTextBox
            // 
            codeTextBox.Location = new Point(118, 39);
            codeTextBox.Name = "CodeTextBox";
            codeTextBox.BindableField = null;
            codeTextBox.Size = new Size(145, 20);
            codeTextBox.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(16, 42);
            label2.Name = "label2";
            label2.Size = new Size(26, 13);
            label2.TabIndex = 2;
            label2.Text = resources.GetString("label2.Text");
            // 
            // OKATOTextBox
            // 
            okatoTextBox.Location = new Point(118, 65);
            okatoTextBox.Name = "OKATOTextBox";
            okatoTextBox.BindableField = null;
            okatoTextBox.Size = new Size(145, 20);
            okatoTextBox.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(16, 68);
            label3.Name = "label3";
            label3.Size = new Size(66, 13);
            label3.TabIndex = 4;
            label3.Text = resources.GetString("label3.Text");
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(16, 95);
            label5.Name = "label5";
            label5.Size = new Size(43, 13);
            label5.TabIndex = 8;
            label5.Text = resources.GetString("label5.Text");
            // 
            // RegionLinkBox
            // 
            regionLinkBox.AutoSize = true;
            regionLinkBox.ForcedText = "";
            regionLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            regionLinkBox.Location = new Point(118, 92);
            regionLinkBox.Name = "RegionLinkBox";
            regionLinkBox.Size = new Size(336, 20);
            regionLinkBox.TabIndex = 9;
            // 
            // RajonForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(regionLinkBox);
            Controls.Add(label5);
            Controls.Add(okatoTextBox);
            Controls.Add(label3);
            Controls.Add(codeTextBox);
            Controls.Add(label2);
            Controls.Add(nameTextBox);
            Controls.Add(label1);
            Name = "RajonForm";
            Size = new Size(468, 126);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
