namespace Ides.Processes.PersonalContracts
{
    /// <summary>Entry of personal contracts: the personal contracts' list, where new ones are added.</summary>
    public class CreateContractsForm : VCLib.Client.ListForm
    {
        public CreateContractsForm() : base("IDES.PERSONAL_CONTRACT")
        {
            Text = "Индивидуальные договора";
        }
    }
}
