namespace PaymentEntry
{
	public partial class PaymentForm
	{
        private GEst.UI.VCLibNumBox AmountNumBox;
	}
}
