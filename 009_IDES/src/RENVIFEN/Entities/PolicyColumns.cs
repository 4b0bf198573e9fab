// Attribute keys of the entities that a policy reaches (person, category, contract, programs), under
// the names the policy service (Server/Services/Policy) gives them. The keys of the address parts
// and of IDES.SUM_REST are on the entity classes that those names stand for.
namespace RENVIFEN.Entities
{
    /// <summary>The insured person (IDES.INSURED).</summary>
    public static partial class Person
    {
        public static readonly AttributeKey LastNameKey = new AttributeKey("LastName");
        public static readonly AttributeKey FirstNameKey = new AttributeKey("FirstName");
        public static readonly AttributeKey MiddleNameKey = new AttributeKey("Patronymic");
        public static readonly AttributeKey BirthDateKey = new AttributeKey("Birthday");
        public static readonly AttributeKey TaxIdKey = new AttributeKey("INN");
    }

    /// <summary>The category (profile) of a policy (IDES.POLICY_CATEGORY).</summary>
    public static class TableColumns
    {
        public static readonly AttributeKey NameKey = new AttributeKey("Name");
    }

    /// <summary>The contract unit a policy belongs to (IDES.CONTRACT_SUBJECT_UNIT), as the policy's counterparty check reads it.</summary>
    public static class ContractKey
    {
        /// <summary>The counterparty flag; the model holds no such column, so it reads as none.</summary>
        public static readonly AttributeKey ControlKey = new AttributeKey("Control");
    }

    /// <summary>A program of a policy (IDES.POLICY_LINK_CONTRACT_PROGRAM).</summary>
    public static class ServiceClass
    {
        public static readonly AttributeKey AmountKey = new AttributeKey("SumRest");
    }

    /// <summary>The contract unit of a policy (IDES.CONTRACT_SUBJECT_UNIT).</summary>
    public static class EntityRelation
    {
        public static readonly AttributeKey TargetKey = new AttributeKey("ContractSubject");
    }

    /// <summary>A contract (IDES.CONTRACT_SUBJECT / IDES.CONTRACT).</summary>
    public static class ServiceRelation
    {
        public static readonly AttributeKey BeginDateKey = new AttributeKey("IssueDate");
        public static readonly AttributeKey CodeKey = new AttributeKey("Number");
    }

    /// <summary>A contract's end (IDES.CONTRACT).</summary>
    public static class ServiceKey
    {
        public static readonly AttributeKey EndDateKey = new AttributeKey("ValidThrough");
    }
}

namespace RENVIFEN.Server.Services.ProduceRegister { }
