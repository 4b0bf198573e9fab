namespace Ui.PersonalContract
{
    // The members of the personal contract form that its missing half held: the insured whose persons
    // and contracts it shows, and the insured it starts with.
    public partial class PersonalContractForm
    {
        /// <summary>The insured person the form shows (the one the search found), or null.</summary>
        private Insured CurrentInsured => Entity as Insured;

        /// <summary>
        /// The form works on an insured: opened over a personal contract (from the contracts' list), it
        /// starts with the insured of the contract's policy (none for a new contract: the user finds one).
        /// The attributes it reads are asked as it binds its entity: the contract list takes its path then.
        /// </summary>
        protected override void CustomInitControls()
        {
            if (Entity is PersonalContracts.PersonalContract contract)
                Entity = contract.Policy()?.GetInsured();
            base.CustomInitControls();
            GetRequiredAttributes(new VCLib.Client.AttributeContext(Entity));
        }

        /// <summary>A found insured: his persons are shown, none of them chosen.</summary>
        private void InsuredChanged(object sender, System.EventArgs e)
        {
            this.ResultGrid.RefreshItems();
            this.ResultSelectionChanged(sender, e);
        }
    }
}
