using System.Windows.Forms;
using GEst.UI;
using VCLib.WinForms.Controls;

namespace Payments
{
	public partial class PaymentForm
	{
		private System.ComponentModel.IContainer components = null;
    private VCLibDateBox _date_;
    private Label label1;
    private Label label2;
    private LinkLabel _createPayment_;
      }
}
