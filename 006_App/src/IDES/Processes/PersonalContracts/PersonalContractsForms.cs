namespace Ides.Processes.PersonalContracts
{
    /// <summary>Entry of personal contracts: the insured search, whose Добавить adds a contract to the chosen policy of the found insured.</summary>
    public class CreateContractsForm : global::Ui.PersonalContract.PersonalContractForm
    {
        public CreateContractsForm()
        {
            Text = "Индивидуальные договора";
        }
    }
}
