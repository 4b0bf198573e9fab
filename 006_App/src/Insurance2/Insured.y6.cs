namespace Insurance2
{
    // What the personal contract form reads of an insured person: his persons, the policies that
    // the model keeps for him (IDES.POLICY, back reference Insured).
    public partial class Insured
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey PersonsAttribute = new __n311cf7ddb24ca552cab15fc6.AttributeKey("Policys");

        public Acts.EntityCollection Persons => (Acts.EntityCollection)Record.GetValue("Policys");
    }
}
