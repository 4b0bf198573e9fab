namespace Core.Holders
{
    public static partial class SumRestAccessor
    {
        public static SumRestModels.SumRest FromLink(global::PolicyLinks.PolicyLinkContractProgram link) => LinkRests.GetRest(link);
    }
}
