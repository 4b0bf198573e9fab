namespace Ides.AgreementLinks
{
    /// <summary>The query of agreement links to contract programs: the row with a key, or the row of an identity.</summary>
    [System.Serializable]
    public class AgreementLinkContractPrograms : Collections2.QueryResult
    {
        public AgreementLinkContractPrograms(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) : base(definition, partition)
        {
            WhereKey(key);
        }

        public AgreementLinkContractPrograms(object identity) : base(Definitions.EntityModel.Current.Find(typeof(AgreementLinkContractProgram)), null)
        {
            WhereKey(identity);
        }
    }
}
