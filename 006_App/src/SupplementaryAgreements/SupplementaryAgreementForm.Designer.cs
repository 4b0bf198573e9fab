using System.Drawing;
using System.Windows.Forms;
using GEst.UI;

namespace SupplementaryAgreements
{
    // The designer half of the supplementary agreement form: the program list, the amount box and the layout.
    public partial class SupplementaryAgreementForm
    {
        private ListViewSettings dtq;
        private VCLibNumBox dtp;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label { Text = "Дата начала", Location = new Point(8, 11), AutoSize = true };
            agreementDateBox = new VCLibDateBox { Name = "agreementDateBox", Location = new Point(110, 8), Size = new Size(140, 20), TabIndex = 0 };
            label2 = new Label { Text = "Дата окончания", Location = new Point(260, 11), AutoSize = true };
            startDateBox = new VCLibDateBox { Name = "startDateBox", Location = new Point(370, 8), Size = new Size(140, 20), TabIndex = 1 };
            groupBox = new GroupBox { Text = "Программы", Location = new Point(8, 36), Size = new Size(502, 200) };
            columnHeader1 = new ColumnHeader { Text = "Страховщик", Width = 120 };
            columnHeader2 = new ColumnHeader { Text = "Контрагент", Width = 140 };
            columnHeader3 = new ColumnHeader { Text = "Программа", Width = 140 };
            columnHeader4 = new ColumnHeader { Text = "Сумма", Width = 80 };
            dtq = new ListViewSettings { Name = "programsListView", Location = new Point(6, 20), Size = new Size(490, 150), View = View.Details, FullRowSelect = true };
            dtq.Columns.AddRange(new[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4 });
            dtq.Validating += OnListValidating;
            dtq.ItemsAdded += OnItemsSelected;
            addLinkLabel = new LinkLabel { Text = "Добавить", Location = new Point(6, 176), AutoSize = true };
            removeLinkLabel = new LinkLabel { Text = "Удалить", Location = new Point(80, 176), AutoSize = true };
            groupBox.Controls.AddRange(new Control[] { dtq, addLinkLabel, removeLinkLabel });
            label3 = new Label { Text = "Сумма", Location = new Point(8, 247), AutoSize = true };
            dtp = new VCLibNumBox { Name = "amountNumBox", Location = new Point(110, 244), Size = new Size(140, 20), TabIndex = 3 };
            paymentScheduleCheckBox = new CheckBox { Text = "План платежей", Location = new Point(8, 272), AutoSize = true };
            paymentScheduleCheckBox.CheckedChanged += OnPaymentScheduleCheckedChanged;
            paymentScheduleButton = new Button { Text = "План платежей...", Location = new Point(140, 268), Size = new Size(120, 24) };
            paymentScheduleButton.Click += OnPaymentScheduleButtonClick;
            Controls.AddRange(new Control[] { label1, agreementDateBox, label2, startDateBox, groupBox, label3, dtp, paymentScheduleCheckBox, paymentScheduleButton });
            ClientSize = new Size(520, 300);
            Name = "SupplementaryAgreementForm";
            Text = "Соглашение";
        }
    }
}
