namespace Ides.Insurance2
{
    /// <summary>The query of insured contacts: the row with a key, or the row of an identity.</summary>
    [System.Serializable]
    public class InsuredContacts : Collections2.QueryResult
    {
        public InsuredContacts(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) : base(definition, partition)
        {
            WhereKey(key);
        }

        public InsuredContacts(object identity) : base(Definitions.EntityModel.Current.Find(typeof(InsuredContact)), null)
        {
            WhereKey(identity);
        }
    }
}
