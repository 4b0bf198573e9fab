using __n311cf7ddb24ca552cab15fc6;

namespace Ides.Contracts
{
    // The attribute keys (the model's attribute names) under which the contracts module filters and
    // reads its entities; the module names each entity both as these keys and as the entity class.

    /// <summary>Keys of the contract subject (IDES.CONTRACT_SUBJECT).</summary>
    public static class ContractSubjectColumns
    {
        public static readonly AttributeKey ID = new AttributeKey("ContractID");
        public static readonly AttributeKey BEGIN_DATE = new AttributeKey("IssueDate");
        public static readonly AttributeKey END_DATE = new AttributeKey("DateEnd");
        public static readonly AttributeKey JUR_CONTRACT = new AttributeKey("JurContract");
        public static readonly AttributeKey AGREEMENTS = new AttributeKey("Agreements");
    }

    /// <summary>Keys of the legal-entity contract (IDES.JUR_CONTRACT).</summary>
    public static class JurContractColumns
    {
        public static readonly AttributeKey ID = new AttributeKey("JurContractID");
        public static readonly AttributeKey CONTRACTOR = new AttributeKey("Contractor");
    }

    /// <summary>Keys of the contractor (IDES.CONTRACTOR).</summary>
    public static class ContractorColumns
    {
        public static readonly AttributeKey ID = new AttributeKey("ContractorID");
        public static readonly AttributeKey PARENT = new AttributeKey("ParentID");
    }

    /// <summary>Keys of the contract program (IDES.CONTRACT_PROGRAM).</summary>
    public static class ContractProgramColumns
    {
        public static readonly AttributeKey ID = new AttributeKey("ContractProgramID");
        public static readonly AttributeKey CONTRACT_SUBJECT_UNIT = new AttributeKey("ContractSubjectUnit");
    }

    /// <summary>Keys of the LPU contract (IDES.LPU_CONTRACT).</summary>
    public static class LpuContractColumns
    {
        public static readonly AttributeKey CONTRACT_SIGNED = new AttributeKey("IsActive");
        public static readonly AttributeKey CONTRACT_BEGIN_DATE = new AttributeKey("DateBegin");
        public static readonly AttributeKey CONTRACT_CLOSE_DATE = new AttributeKey("DateEnd");
    }

    /// <summary>Keys of the agreement (IDES.AGREEMENT).</summary>
    public static class AgreementColumns
    {
        public static readonly AttributeKey CONTRACT_SUBJECT = new AttributeKey("ContractSubject");
    }

    /// <summary>Keys of the agreement's program (IDES.AGREEMENT_LINK_CONTRACT_PROGRAM).</summary>
    public static class AgreementProgramColumns
    {
        public static readonly AttributeKey AGREEMENT = new AttributeKey("Agreement");
    }

    /// <summary>Keys of the payment (IDES.PAYMENT): the scheduled payment it pays and the payment a trustee's payment belongs to.</summary>
    public static class PaymentColumns
    {
        public static readonly AttributeKey TRUSTEE = new AttributeKey("ScheduledPayment");
        public static readonly AttributeKey PARENT_PAYMENT = new AttributeKey("Payment");
    }

    /// <summary>Keys of the scheduled payment (IDES.SCHEDULED_PAYMENT).</summary>
    public static class ScheduledPaymentColumns
    {
        public static readonly AttributeKey PAYMENT_LIST = new AttributeKey("PaymentSchedule");
    }

    /// <summary>Keys of the payment schedule (IDES.PAYMENT_SCHEDULE).</summary>
    public static class PaymentScheduleColumns
    {
        public static readonly AttributeKey AGREEMENT = new AttributeKey("Agreement");
    }
}
