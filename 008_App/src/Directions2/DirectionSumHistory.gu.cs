// Values of DirectionSumHistory under the names the 009_IDES save hook uses.
namespace Directions2
{
    public partial class DirectionSumHistory
    {
        /// <summary>The referral's sum before the change (column "Sum").</summary>
        public Amounts.MoneyValue PreviousSum => (Amounts.MoneyValue)Record.GetValue("Sum");

        /// <summary>The referral's state before the change (column "PreviousState").</summary>
        public ActCatalog.CodeValue PreviousState
        {
            get { return (ActCatalog.CodeValue)Record.GetValue("PreviousState"); }
            set { Record.GetValue("PreviousState").Value = value?.Value; }
        }
    }
}
