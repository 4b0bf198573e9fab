namespace TrusteePaymentPicker
{
	// The designer half of the scheduled payment's card (the missing half of TrusteePaymentPickerForm.cs):
	// its date and sum, and the list of its trustee payments with the links that add, edit and remove one.
	partial class TrusteePaymentPickerForm
	{
		private GEst.UI.VCLibNumBox AmountNumBox;

		private void InitializeComponent()
		{
			DateLabel = new System.Windows.Forms.Label();
			DateBox = new GEst.UI.VCLibDateBox();
			AmountLabel = new System.Windows.Forms.Label();
			AmountNumBox = new GEst.UI.VCLibNumBox();
			PaymentsGroupBox = new System.Windows.Forms.GroupBox();
			EntityListView = new GEst.UI.DbcListView2();
			AddLinkLabel = new System.Windows.Forms.LinkLabel();
			EditLinkLabel = new System.Windows.Forms.LinkLabel();
			RemoveLinkLabel = new System.Windows.Forms.LinkLabel();
			PaymentsGroupBox.SuspendLayout();
			SuspendLayout();
			DateLabel.AutoSize = true;
			DateLabel.Location = new System.Drawing.Point(8, 10);
			DateLabel.Name = "DateLabel";
			DateLabel.Text = "Дата";
			DateBox.Location = new System.Drawing.Point(60, 6);
			DateBox.Name = "DateBox";
			DateBox.Size = new System.Drawing.Size(114, 20);
			DateBox.TabIndex = 1;
			AmountLabel.AutoSize = true;
			AmountLabel.Location = new System.Drawing.Point(190, 10);
			AmountLabel.Name = "AmountLabel";
			AmountLabel.Text = "Сумма";
			AmountNumBox.Location = new System.Drawing.Point(240, 6);
			AmountNumBox.Name = "AmountNumBox";
			AmountNumBox.Size = new System.Drawing.Size(127, 20);
			AmountNumBox.TabIndex = 3;
			AmountNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			EntityListView.Location = new System.Drawing.Point(8, 20);
			EntityListView.Name = "EntityListView";
			EntityListView.Size = new System.Drawing.Size(350, 150);
			EntityListView.TabIndex = 0;
			AddLinkLabel.AutoSize = true;
			AddLinkLabel.Location = new System.Drawing.Point(8, 176);
			AddLinkLabel.Name = "AddLinkLabel";
			AddLinkLabel.TabStop = true;
			AddLinkLabel.Text = "Добавить";
			AddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AddLinkLabel_LinkClicked);
			EditLinkLabel.AutoSize = true;
			EditLinkLabel.Location = new System.Drawing.Point(90, 176);
			EditLinkLabel.Name = "EditLinkLabel";
			EditLinkLabel.TabStop = true;
			EditLinkLabel.Text = "Изменить";
			RemoveLinkLabel.AutoSize = true;
			RemoveLinkLabel.Location = new System.Drawing.Point(170, 176);
			RemoveLinkLabel.Name = "RemoveLinkLabel";
			RemoveLinkLabel.TabStop = true;
			RemoveLinkLabel.Text = "Удалить";
			PaymentsGroupBox.Controls.Add(EntityListView);
			PaymentsGroupBox.Controls.Add(AddLinkLabel);
			PaymentsGroupBox.Controls.Add(EditLinkLabel);
			PaymentsGroupBox.Controls.Add(RemoveLinkLabel);
			PaymentsGroupBox.Location = new System.Drawing.Point(4, 32);
			PaymentsGroupBox.Name = "PaymentsGroupBox";
			PaymentsGroupBox.Size = new System.Drawing.Size(366, 200);
			PaymentsGroupBox.TabStop = false;
			PaymentsGroupBox.Text = "Оплаты доверенного лица";
			ClientSize = new System.Drawing.Size(374, 236);
			Controls.Add(DateLabel);
			Controls.Add(DateBox);
			Controls.Add(AmountLabel);
			Controls.Add(AmountNumBox);
			Controls.Add(PaymentsGroupBox);
			Name = "TrusteePaymentPickerForm";
			Text = "Платеж по графику";
			PaymentsGroupBox.ResumeLayout(false);
			PaymentsGroupBox.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
