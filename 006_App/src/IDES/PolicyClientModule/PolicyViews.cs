using VCLib.Client;

namespace IDES.PolicyClientModule
{
    /// <summary>The view a policy is edited in (its form: the one registered for IDES.POLICY).</summary>
    public static class PolicyEditModule
    {
        public static ReestrHandler Default => new ReestrHandler("PolicyEdit");
    }

    /// <summary>The view a policy is looked at in (the same form).</summary>
    public static class PolicyViewModule
    {
        public static ReestrHandler Default => new ReestrHandler("PolicyView");
    }

    public static class PolicyCategoryModule
    {
        public static ReestrHandler Default => new ReestrHandler("PolicyCategory", typeof(App.PolicyCategories.PolicyCategoryForm));
    }

    public static class InsuredModule
    {
        public static ReestrHandler Default => new ReestrHandler("Insured", typeof(Ui.Address.AddressForm));
    }

    public static class PolicyLinkContractProgramModule
    {
        public static ReestrHandler Default => new ReestrHandler("PolicyLinkContractProgram", typeof(ContractPrograms.ContractProgramForm));
    }

    public static class InsuredContactModule
    {
        public static ReestrHandler Default => new ReestrHandler("InsuredContact", typeof(InsuredContact.InsuredContactForm));
    }

    public static class PolicyAmountHistoryModule
    {
        public static ReestrHandler Default => new ReestrHandler("PolicyAmountHistory", typeof(PolicyAmountHistory.PolicyAmountHistoryForm));
    }

    /// <summary>The parameters of the policy list.</summary>
    public static class PolicyParameters
    {
        /// <summary>The policies of the current user's partner (the partner of the policy's holder).</summary>
        public static OperationNode ForCurrentPartner()
        {
            return ParamUtils.CreateEqual(
                DataFields.ListToDG(IDES.EntityLite.Policy.CommonFields, IDES.EntityLite.PolicyHolder.PolicyFields),
                Authorize.GetCurrentPartner()?.Entity);
        }
    }
}
