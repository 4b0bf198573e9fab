using __n311cf7ddb24ca552cab15fc6;
using BoundKey = __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e;

namespace Insurance.Contracts.Forms
{
    // The attribute keys (the model's attribute names) under which the contract's form
    // (InsurancePolicyForm) binds, filters and lists its entities; the form names each entity both as
    // these keys and as the entity class. A key whose attribute the model lacks binds nothing. The keys
    // the form binds its boxes to (DataMember) are attribute descriptors (BoundKey): column keys as well.

    /// <summary>Keys of the contract subject (IDES.CONTRACT_SUBJECT), the policy the form edits.</summary>
    public static class ContractSubjectKeys
    {
        public static readonly BoundKey Number = new BoundKey("Number");
        public static readonly BoundKey Series = new BoundKey("Series");
        public static readonly AttributeKey EndDate = new AttributeKey("DateEnd");
        public static readonly AttributeKey Units = new AttributeKey("ContractSubjectUnits");
        public static readonly AttributeKey Transactions = new AttributeKey("Transactions");
        public static readonly BoundKey Insurer = new BoundKey("MainInsuranceCompany");
        public static readonly BoundKey LimitIsSumInsured = new BoundKey("LimitIsSumInsured");
        public static readonly AttributeKey Limits = new AttributeKey("Limits");
        public static readonly AttributeKey AddInfos = new AttributeKey("ContractSubjAddinfos");
        public static readonly AttributeKey AddInfo = new AttributeKey("ContractSubjAddinfo");
        public static readonly AttributeKey Contract = new AttributeKey("JurContract");
    }

    /// <summary>Keys of a contract document (IDES.CONTRACT, the subject's base).</summary>
    public static class ContractDocumentKeys
    {
        public static readonly AttributeKey BeginDate = new AttributeKey("IssueDate");
        public static readonly AttributeKey Title = new AttributeKey("Specification");
        public static readonly BoundKey SignDate = new BoundKey("ContractDate");
    }

    /// <summary>Keys of the legal-entity contract (IDES.JUR_CONTRACT).</summary>
    public static class JurContractKeys
    {
        public static readonly AttributeKey Policies = new AttributeKey("ContractSubjects");
        public static readonly BoundKey Contractor = new BoundKey("Contractor");
    }

    /// <summary>Keys of the contractor (IDES.CONTRACTOR).</summary>
    public static class ContractorKeys
    {
        public static readonly AttributeKey Id = new AttributeKey("ContractorID");
        public static readonly AttributeKey Code = new AttributeKey("Code");
        public static readonly AttributeKey Name = new AttributeKey("Name");
        public static readonly AttributeKey Parent = new AttributeKey("ParentID");
        public static readonly AttributeKey Inn = new AttributeKey("INN");
        public static readonly AttributeKey Kpp = new AttributeKey("KPP");
    }
}

namespace Insurance.Contracts.Forms
{
    /// <summary>Keys of a transaction of a policy (its date, kind and amount).</summary>
    public static class PolicyTransactionKeys
    {
        public static readonly AttributeKey Date = new AttributeKey("Date");
        public static readonly AttributeKey Kind = new AttributeKey("Kind");
        public static readonly AttributeKey Amount = new AttributeKey("Amount");
    }

    /// <summary>Keys of a user (IDES.USERS) as an agent, an owner or a person.</summary>
    public static class UserKeys
    {
        public static readonly AttributeKey Name = new AttributeKey("Name");
        public static readonly AttributeKey Owner = new AttributeKey("Person");
    }

    /// <summary>Keys of an insured person's policy (IDES.POLICY).</summary>
    public static class InsuredKeys
    {
        public static readonly AttributeKey Policy = new AttributeKey("ContractSubjectUnit");
    }

    /// <summary>Keys of an insurer's policy (IDES.INSURER_POLICY).</summary>
    public static class InsurerPolicyKeys
    {
        public static readonly AttributeKey Unit = new AttributeKey("ContractSubjectUnit");
        public static readonly AttributeKey Policy = new AttributeKey("Policy");
        public static readonly AttributeKey Transaction = new AttributeKey("InsuredPolicyTran");
    }

    /// <summary>Keys of a load of insured persons (IDES.INSURED_POLICY_TRAN).</summary>
    public static class PolicyTranKeys
    {
        public static readonly AttributeKey Identifier = new AttributeKey("InsuredPolicyTranID");
        public static readonly AttributeKey Creator = new AttributeKey("Users");
        public static readonly AttributeKey CreationDate = new AttributeKey("MakeDate");
        public static readonly AttributeKey FileName = new AttributeKey("FileName");
        public static readonly AttributeKey Contractor = new AttributeKey("Contractor");
        public static readonly AttributeKey Status = new AttributeKey("Status");
        public static readonly AttributeKey IsLoaded = new AttributeKey("Closed");
        public static readonly AttributeKey State = new AttributeKey("IsRloaderLoad");
    }
}
