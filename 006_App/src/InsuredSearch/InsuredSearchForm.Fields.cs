namespace InsuredSearch
{
    // What the forms built on the insured search (PolicyLookup.FindPolicyForm, Ui.Address.AddressForm)
    // read of it: the insured person the search found.
    public partial class InsuredSearchForm
    {
        /// <summary>The insured person the form shows (the one the search found), or null.</summary>
        protected Insured SelectedInsured => GetInsured();
    }
}
