/*
 * Binds a payment record's date and amount to a date box and a number box in a fixed-size strip,
 * and marks both fields as required.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Common.Entity;
using App.Base;

namespace PaymentEntry
{
	/// <summary>
	/// Add or Edit an payment
	/// </summary>
	public partial class PaymentForm : DataFormBase
	{
        private IContainer components;
        private GEst.UI.VCLibDateBox PaymentDateBox;
        private Label AmountLabel;
        private Label DateLabel;

        public PaymentForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control is paired with its PaymentRecord property before binding.
            AddEntityControlHandler(PaymentDateBox, PaymentRecord.PaymentDateProperty);
            AddDataBinding(PaymentDateBox);

            AddEntityControlHandler(AmountNumBox, PaymentRecord.AmountProperty);
            AddDataBinding(AmountNumBox);

            // Both required fields are identified by property Name, which ties validation to the
            // same properties bound above.
            AddValidationRequired(new string[] { PaymentRecord.PaymentDateProperty.Name, PaymentRecord.AmountProperty.Name });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are created and placed, then resumed. Minimum,
        /// maximum and actual size are all 383 by 29, so the strip cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            AmountLabel = new Label();
            DateLabel = new Label();
            AmountNumBox = new GEst.UI.VCLibNumBox();
            PaymentDateBox = new GEst.UI.VCLibDateBox();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            AmountLabel.AutoSize = true;
            AmountLabel.Location = new Point(193, 6);
            AmountLabel.Name = "AmountLabel";
            AmountLabel.Size = new Size(41, 13);
            AmountLabel.TabIndex = 2;
            AmountLabel.Text = "";
            DateLabel.AutoSize = true;
            DateLabel.Location = new Point(8, 6);
            DateLabel.Name = "DateLabel";
            DateLabel.Size = new Size(33, 13);
            DateLabel.TabIndex = 0;
            DateLabel.Text = "";
            AmountNumBox.AllowNull = false;
            AmountNumBox.Location = new Point(240, 3);
            AmountNumBox.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            AmountNumBox.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            AmountNumBox.Name = "AmountNumBox";
            AmountNumBox.EntityProperty = null;
            AmountNumBox.Size = new Size(127, 20);
            AmountNumBox.TabIndex = 3;
            AmountNumBox.TextAlign = HorizontalAlignment.Right;
            PaymentDateBox.BoundEntity = null;
            PaymentDateBox.AllowNull = false;
            PaymentDateBox.ShowCheckBox = true;
            PaymentDateBox.Location = new Point(56, 3);
            PaymentDateBox.Name = "DateDateBox3";
            PaymentDateBox.EntityProperty = null;
            PaymentDateBox.Size = new Size(114, 20);
            PaymentDateBox.TabIndex = 1;
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(AmountLabel);
            Controls.Add(AmountNumBox);
            Controls.Add(DateLabel);
            Controls.Add(PaymentDateBox);
            MaximumSize = new Size(383, 29);
            MinimumSize = new Size(383, 29);
            Name = "PaymentForm";
            Size = new Size(383, 29);
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
	}
}
