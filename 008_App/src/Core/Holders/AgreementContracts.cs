namespace Core.Holders
{
    public static partial class AgreementContracts
    {
        /// <summary>The agreement's links to the contract programs.</summary>
        public static global::Acts.EntityCollection GetContract(global::Ides.Agreements.Agreement2 agreement) => agreement.AgreementLinkContractPrograms;
    }
}
