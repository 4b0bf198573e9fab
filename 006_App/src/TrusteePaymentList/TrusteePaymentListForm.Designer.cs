namespace TrusteePaymentList
{
	// The designer half of the trustee payment list (the missing half of TrusteePaymentListForm.cs):
	// the schedule's payments with their date, sum, reference and paid sum, and the links that edit,
	// remove and pay the chosen one.
	partial class TrusteePaymentListForm
	{
		private GEst.UI.ListViewSettings ListView_DETAIL;
		private System.Windows.Forms.LinkLabel CreatePaymentLink;

		private void InitializeComponent()
		{
			PaymentsGroupBox = new System.Windows.Forms.GroupBox();
			ListView_DETAIL = new GEst.UI.ListViewSettings();
			ColDate = new System.Windows.Forms.ColumnHeader();
			ColAmount = new System.Windows.Forms.ColumnHeader();
			ColReference = new System.Windows.Forms.ColumnHeader();
			ColPaid = new System.Windows.Forms.ColumnHeader();
			EditLinkLabel = new System.Windows.Forms.LinkLabel();
			RemoveLinkLabel = new System.Windows.Forms.LinkLabel();
			CreatePaymentLink = new System.Windows.Forms.LinkLabel();
			PaymentsGroupBox.SuspendLayout();
			SuspendLayout();
			ColDate.Text = "Дата";
			ColDate.Width = 90;
			ColAmount.Text = "Сумма";
			ColAmount.Width = 100;
			ColReference.Text = "Основание";
			ColReference.Width = 120;
			ColPaid.Text = "Оплачено";
			ColPaid.Width = 100;
			ListView_DETAIL.Location = new System.Drawing.Point(8, 20);
			ListView_DETAIL.Name = "ListView_DETAIL";
			ListView_DETAIL.Size = new System.Drawing.Size(440, 200);
			ListView_DETAIL.TabIndex = 0;
			ListView_DETAIL.KeyDown += new System.Windows.Forms.KeyEventHandler(ListView_DETAIL_KeyDown);
			((System.Windows.Forms.ListView)ListView_DETAIL).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { ColDate, ColAmount, ColReference, ColPaid });
			EditLinkLabel.AutoSize = true;
			EditLinkLabel.Location = new System.Drawing.Point(8, 226);
			EditLinkLabel.Name = "EditLinkLabel";
			EditLinkLabel.TabIndex = 1;
			EditLinkLabel.TabStop = true;
			EditLinkLabel.Text = "Изменить";
			RemoveLinkLabel.AutoSize = true;
			RemoveLinkLabel.Location = new System.Drawing.Point(90, 226);
			RemoveLinkLabel.Name = "RemoveLinkLabel";
			RemoveLinkLabel.TabIndex = 2;
			RemoveLinkLabel.TabStop = true;
			RemoveLinkLabel.Text = "Удалить";
			CreatePaymentLink.AutoSize = true;
			CreatePaymentLink.Location = new System.Drawing.Point(170, 226);
			CreatePaymentLink.Name = "CreatePaymentLink";
			CreatePaymentLink.TabIndex = 3;
			CreatePaymentLink.TabStop = true;
			CreatePaymentLink.Text = "Оплатить";
			CreatePaymentLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(CreatePaymentLink_LinkClicked);
			PaymentsGroupBox.Controls.Add(ListView_DETAIL);
			PaymentsGroupBox.Controls.Add(EditLinkLabel);
			PaymentsGroupBox.Controls.Add(RemoveLinkLabel);
			PaymentsGroupBox.Controls.Add(CreatePaymentLink);
			PaymentsGroupBox.Location = new System.Drawing.Point(4, 4);
			PaymentsGroupBox.Name = "PaymentsGroupBox";
			PaymentsGroupBox.Size = new System.Drawing.Size(456, 250);
			PaymentsGroupBox.TabIndex = 0;
			PaymentsGroupBox.TabStop = false;
			PaymentsGroupBox.Text = "Платежи";
			ClientSize = new System.Drawing.Size(464, 258);
			Controls.Add(PaymentsGroupBox);
			Name = "TrusteePaymentListForm";
			Text = "График платежей";
			PaymentsGroupBox.ResumeLayout(false);
			PaymentsGroupBox.PerformLayout();
			ResumeLayout(false);
		}
	}
}
