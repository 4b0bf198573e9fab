using GEst.UI;

namespace MedicalActs2
{
    // The members of the medical act's card that its designer half names and no file holds.
    public partial class MedicalActForm
    {
        private DbcLabel countLabel;
        private DbcLabel sumLabel;

        /// <summary>Whether the act is paid: its date of payment is set.</summary>
        private bool IsPaid()
        {
            return !Act.DateOfPay.IsNull;
        }
    }
}
