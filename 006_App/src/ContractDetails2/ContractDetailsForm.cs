/*
 * A contract details form with a number text box and three date boxes, each with its own label.
 * InitializeComponent creates and places the eight controls. CustomInitControls then binds each
 * input to one field of the contract entity and registers it with the base form. Dispose releases
 * the component container and then passes the call on to DataLayer.Singleton316.jlb.
 */
using GEst.UI;

namespace ContractDetails2
{
    public class ContractDetailsForm : App.Base.DataFormBase
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label numberLabel;

        private GEst.UI.VCLibDateBox contractDateBox;

        private System.Windows.Forms.Label contractDateLabel;

        private GEst.UI.DbcTextBox numberTextBox;

        private GEst.UI.VCLibDateBox validThroughDateBox;

        private System.Windows.Forms.Label issueDateLabel;

        private System.Windows.Forms.Label validThroughLabel;

        private GEst.UI.VCLibDateBox issueDateBox;

        /// <summary>
        /// The cast returns null for a null Entity and throws InvalidCastException when Entity is
        /// of another type.
        /// </summary>
        private __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c Contract
        {
            get
            {
                return (__n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c)this.Entity;
            }
        }

        public ContractDetailsForm()
        {
            DataLayer.Singleton414.e1e631e638914e89953b62024bf792c8(this);
        }

        protected override void CustomInitControls()
        {
            // Every input gets the same pair of calls: it is bound to its field first and
            // registered second.
            ControlUtils.SetBindableField(this.numberTextBox, __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.__n231df1486796ddce66ebccc5);
            this.RegisterControl((System.Windows.Forms.Control)this.numberTextBox);
            ControlUtils.SetBindableField(this.issueDateBox, __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.__n652c0883e50f5e6e3d3e7856);
            this.RegisterControl((System.Windows.Forms.Control)this.issueDateBox);
            ControlUtils.SetBindableField(this.validThroughDateBox, __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.b0950c69d91543829ab608744e17fb96);
            this.RegisterControl((System.Windows.Forms.Control)this.validThroughDateBox);
            ControlUtils.SetBindableField(this.contractDateBox, __n57cf003ffe763d851693dc7b.__n43e72a2cf1f8345f8df3777c.ec64c80f48404eaca7733355e7728308);
            this.RegisterControl((System.Windows.Forms.Control)this.contractDateBox);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose and only when it exists; the
            // DataLayer call below runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            DataLayer.Singleton316.jlb(this, disposing);
        }

        /// <summary>
        /// Inputs sit at x 80 and 375 and their labels at x -1 and 272, in two rows at y 6 and 32.
        /// TabIndex 0 to 7 puts each label just before its input and runs number, contract date,
        /// issue date, then valid-through. Layout is suspended while controls are added and
        /// performed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.numberLabel = new System.Windows.Forms.Label();
            this.contractDateBox = new VCLibDateBox();
            this.contractDateLabel = new System.Windows.Forms.Label();
            this.numberTextBox = new DbcTextBox();
            this.validThroughDateBox = new VCLibDateBox();
            this.issueDateLabel = new System.Windows.Forms.Label();
            this.validThroughLabel = new System.Windows.Forms.Label();
            this.issueDateBox = new VCLibDateBox();
            DataLayer.Singleton009.jli(((GEst.UI.BaseDataForm)(this)).errorProvider);
            this.SuspendLayout();
            this.numberLabel.AutoSize = true;
            this.numberLabel.Location = new System.Drawing.Point(-1, 9);
            this.numberLabel.Name = "NumberLabel";
            this.numberLabel.Size = new System.Drawing.Size(41, 13);
            this.numberLabel.TabIndex = 0;
            this.numberLabel.Text = "";
            this.contractDateBox.ShowCheckBox = true;
            this.contractDateBox.Location = new System.Drawing.Point(375, 6);
            this.contractDateBox.Name = "ContractDateIDESDateBox3";
            this.contractDateBox.Size = new System.Drawing.Size(180, 20);
            this.contractDateBox.TabIndex = 3;
            this.contractDateLabel.AutoSize = true;
            this.contractDateLabel.Location = new System.Drawing.Point(272, 9);
            this.contractDateLabel.Name = "ContractDateLabel";
            this.contractDateLabel.Size = new System.Drawing.Size(97, 13);
            this.contractDateLabel.TabIndex = 2;
            this.contractDateLabel.Text = "";
            this.numberTextBox.Location = new System.Drawing.Point(80, 6);
            this.numberTextBox.Name = "NumberDbcTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(180, 20);
            this.numberTextBox.TabIndex = 1;
            this.validThroughDateBox.ShowCheckBox = true;
            this.validThroughDateBox.Location = new System.Drawing.Point(375, 32);
            this.validThroughDateBox.Name = "ValidThroughIDESDateBox3";
            this.validThroughDateBox.Size = new System.Drawing.Size(180, 20);
            this.validThroughDateBox.TabIndex = 7;
            this.issueDateLabel.AutoSize = true;
            this.issueDateLabel.Location = new System.Drawing.Point(-1, 34);
            this.issueDateLabel.Name = "IssueDateLabel";
            this.issueDateLabel.Size = new System.Drawing.Size(71, 13);
            this.issueDateLabel.TabIndex = 4;
            this.issueDateLabel.Text = "";
            this.validThroughLabel.AutoSize = true;
            this.validThroughLabel.Location = new System.Drawing.Point(272, 34);
            this.validThroughLabel.Name = "ValidThroughLabel";
            this.validThroughLabel.Size = new System.Drawing.Size(70, 13);
            this.validThroughLabel.TabIndex = 6;
            this.validThroughLabel.Text = "";
            this.issueDateBox.ShowCheckBox = true;
            this.issueDateBox.Location = new System.Drawing.Point(80, 32);
            this.issueDateBox.Name = "IssueDateIDESDateBox3";
            this.issueDateBox.Size = new System.Drawing.Size(180, 20);
            this.issueDateBox.TabIndex = 5;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.numberLabel);
            this.Controls.Add(this.contractDateBox);
            this.Controls.Add(this.contractDateLabel);
            this.Controls.Add(this.numberTextBox);
            this.Controls.Add(this.validThroughDateBox);
            this.Controls.Add(this.issueDateLabel);
            this.Controls.Add(this.validThroughLabel);
            this.Controls.Add(this.issueDateBox);
            this.FetchMode = GEst.UI.FetchMode.Reload;
            this.SaveBehaviour = GEst.UI.SaveBehaviour.AllowNew;
            this.Name = "ContractForm";
            DataLayer.Singleton105.fxi(this, new System.Drawing.Size(562, 58));
            DataLayer.Singleton009.jlj(((GEst.UI.BaseDataForm)(this)).errorProvider);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
