namespace App.Invoices
{
	partial class InvoiceForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.itemDetailsForm = new App.Items.ItemDetailsForm();
			this.accountCreationForm = new PolicyAccountForms.LpuAccountCreationForm();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			// itemDetailsForm: the schet record of the case
			//
			this.itemDetailsForm.IsDataForm = true;
			this.itemDetailsForm.Dock = System.Windows.Forms.DockStyle.Top;
			this.itemDetailsForm.Name = "itemDetailsForm";
			this.itemDetailsForm.Height = 220;
			//
			// accountCreationForm: the service of the case
			//
			this.accountCreationForm.IsDataForm = true;
			this.accountCreationForm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.accountCreationForm.Name = "accountCreationForm";
			//
			// tableLayoutPanel1: the four buttons
			//
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.Controls.Add(this.button1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.button2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.button3, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.button4, 3, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 34);
			this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button1.Name = "button1";
			this.button1.Text = "Следующий случай";
			this.button1.Click += new System.EventHandler(this.OnAddNextCaseClick);
			this.button2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button2.Name = "button2";
			this.button2.Text = "Отправить счет";
			this.button2.Click += new System.EventHandler(this.OnCreateRequestClick);
			this.button3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button3.Name = "button3";
			this.button3.Text = "Сохранить";
			this.button3.Click += new System.EventHandler(this.OnSaveClick);
			this.button4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button4.Name = "button4";
			this.button4.Text = "Отмена";
			this.button4.Click += new System.EventHandler(this.OnCancelClick);
			//
			// InvoiceForm
			//
			this.ClientSize = new System.Drawing.Size(600, 640);
			this.Controls.Add(this.accountCreationForm);
			this.Controls.Add(this.itemDetailsForm);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "InvoiceForm";
			this.Text = "Случай";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
