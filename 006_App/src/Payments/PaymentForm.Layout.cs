using System.Drawing;
using System.Windows.Forms;
using GEst.UI;

namespace Payments
{
    // The designer half's missing part: the sum box and the layout of the trustee payment form.
    public partial class PaymentForm
    {
        private VCLibNumBox _sum_;

        /// <summary>Whether the form is opened for a new trustee payment (the contracts module sets it).</summary>
        public new bool IsNew { get; set; }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label { Text = "Сумма", Location = new Point(8, 11), AutoSize = true };
            _sum_ = new VCLibNumBox { Name = "_sum_", Location = new Point(90, 8), Size = new Size(160, 20), TabIndex = 0 };
            label2 = new Label { Text = "Дата", Location = new Point(8, 37), AutoSize = true };
            _date_ = new VCLibDateBox { Name = "_date_", Location = new Point(90, 34), Size = new Size(160, 20), TabIndex = 1 };
            _createPayment_ = new LinkLabel { Name = "_createPayment_", Text = "Создать платеж", Location = new Point(8, 64), AutoSize = true, TabIndex = 2 };
            _createPayment_.LinkClicked += _createPayment__LinkClicked;
            Controls.AddRange(new Control[] { label1, _sum_, label2, _date_, _createPayment_ });
            ClientSize = new Size(270, 90);
            Name = "PaymentForm";
            Text = "Платеж поручителя";
        }
    }
}
