/*
 * Maps a history record holding a sum, its common, personal and total change amounts, an edit
 * timestamp, a status code, and links to a billing case, a user and a contract program. New
 * instances are stamped with the current time and user and have all four amounts set to zero in
 * InitializeDefaults. Two fields with no stored property, the policy's contract-program link and
 * the used sum, are filled on demand in ComputeFieldValue by walking from the linked case to its
 * policy and matching the contract program as of the edit time. Every other computed field falls
 * back to the base.
 */
namespace BillingHistory
{
    using System;
    using System.Runtime.Serialization;
    using ActCatalog;
    using Amounts;
    using App.Billing.Claims;
    using Collections2;
    using Core.Holders;
    using DataModel;
    using Dates;
    using Definitions;
    using Identifiers;
    using Insurance.ContractPrograms;
    using Insurance5;
    using Rules2;
    using Sessions;
    using Visits;

    [Serializable]
    public partial class CaseSumHistory : EntityBase
    {
        /// <summary>
        /// The parameterless constructor fixes the data name for EntityBase; the protected
        /// overloads forward another data name, a definition, partition and key triple, or
        /// serialization data unchanged.
        /// </summary>
        public CaseSumHistory() : base("RENVIFEN.SCHET_SLUCH_SUM_HISTORY")
        {
        }
        protected CaseSumHistory(string DataName) : base(DataName)
        {
        }
        protected CaseSumHistory(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        protected CaseSumHistory(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The base calls this to fetch by key; the arguments go to CaseSumHistoryQueries.Select
        /// unchanged.
        /// </summary>
        protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object key)
        {
            return CaseSumHistoryQueries.Select(definition, partition, key);
        }

        /// <summary>
        /// Builds the query from the identity Context.GetIdentity returns for this instance.
        /// </summary>
        protected override QueryResult CreateIdentityQuery()
        {
            return CaseSumHistoryQueries.Select(Context.GetIdentity(this));
        }

        public IdValue CaseSumHistoryId => (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluchSumHistoryID");

        public MoneyValue Sum => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Sum");

        public MoneyValue SumChange => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumChange");

        public MoneyValue CommonSumChange => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CommonSumChange");

        public MoneyValue PersonalSumChange => (MoneyValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PersonalSumChange");

        public DateValue EditDateTime => (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EditDateTime");

        public CodeValue Status => (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetStatus");

        public BillingCase GetCaseLink()
        {
            return (BillingCase)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"));
        }

        public void SetCaseLink(BillingCase value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"), value);
        }

        /// <summary>
        /// InitializeDefaults already fills this link with the session's current user, so calling
        /// SetUsers later replaces that value.
        /// </summary>
        public UserRecord GetUsers()
        {
            return (UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"));
        }

        public void SetUsers(UserRecord value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
        }

        public ContractProgram GetContractProgram()
        {
            return (ContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"));
        }

        public void SetContractProgram(ContractProgram value)
        {
            ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"), value);
        }

        /// <summary>
        /// Base defaults run first, then the entry is stamped and every amount is written as
        /// decimal.Zero, so a new entry starts at zero for Sum, SumChange and both partial changes.
        /// </summary>
        protected override void InitializeDefaults()
        {
            base.InitializeDefaults();
            // DateTime.Now is local time, and EditDateTime later serves as the as-of date in
            // ComputeFieldValue.
            DateWriter.Write(EditDateTime, DateTime.Now);

            SetUsers(UserSession.GetCurrentUser());

            MoneyWriter.Write(PersonalSumChange, decimal.Zero);

            MoneyWriter.Write(CommonSumChange, decimal.Zero);

            MoneyWriter.Write(Sum, decimal.Zero);

            MoneyWriter.Write(SumChange, decimal.Zero);
        }

        /// <summary>
        /// Chooses the branch by the descriptor's name; string.Equals without a comparison argument
        /// is ordinal and case-sensitive.
        /// </summary>
        protected override void ComputeFieldValue(FieldDescriptor field, ContextArgs args)
        {
            string name = Reader.ReadString(Names.GetName(field));
            if (string.Equals(name, "PolicyLinkContractProgram"))
            {
                // Follows the linked case to its policy link and then its policy, and
                // ContractProgramLinks.Find matches that policy and this entry's contract program
                // as of EditDateTime, with null as the last date argument. The result is written
                // as returned, and the return skips the base computation.
                ValueWriter.Write(field, ContractProgramLinks.Find(PolicyLinks.GetPolicy(CasePolicies.GetPolicyLink(GetCaseLink())), GetContractProgram(), EditDateTime, default(DateTime?)));
                return;
            }
            if (string.Equals(name, "UsedSum"))
            {
                // The flag is set before the lookup, so it stays set even when no used sum is
                // found.
                FieldFlags.Set(field, true);
                // Uses the same policy chain and date as above; only a successful lookup writes
                // the integer used sum. When the lookup fails, the method ends with nothing
                // written and no call to the base.
                if (ContractProgramLinks.TryGetUsedSum(PolicyLinks.GetPolicy(CasePolicies.GetPolicyLink(GetCaseLink())), GetContractProgram(), EditDateTime, out int usedSum, default(DateTime?)))
                {
                    ValueWriter.Write(field, usedSum);
                    return;
                }
            }
            else
            {
                // Any field name other than the two above goes to the base class.
                base.ComputeFieldValue(field, args);
            }
        }

        /// <summary>
        /// Resolves descriptors once per type, including the two computed fields; their names match
        /// those tested in ComputeFieldValue.
        /// </summary>
        static CaseSumHistory()
        {
            caseSumHistoryIdKey = ColumnKeyProvider.GetColumn("SchetSluchSumHistoryID");
            sumKey = ColumnKeyProvider.GetColumn("Sum");
            sumChangeKey = ColumnKeyProvider.GetColumn("SumChange");
            commonSumChangeKey = ColumnKeyProvider.GetColumn("CommonSumChange");
            personalSumChangeKey = ColumnKeyProvider.GetColumn("PersonalSumChange");
            editDateTimeKey = ColumnKeyProvider.GetColumn("EditDateTime");
            statusKey = ColumnKeyProvider.GetColumn("SchetStatus");
            caseLinkKey = ColumnKeyProvider.GetColumn("SchetSluch");
            usersKey = ColumnKeyProvider.GetColumn("Users");
            contractProgramKey = ColumnKeyProvider.GetColumn("ContractProgram");
            policyLinkContractProgramKey = ColumnKeyProvider.GetColumn("PolicyLinkContractProgram");
            usedSumKey = ColumnKeyProvider.GetColumn("UsedSum");
        }

        private static readonly FieldDescriptor caseSumHistoryIdKey;

        private static readonly FieldDescriptor sumKey;

        private static readonly FieldDescriptor sumChangeKey;

        private static readonly FieldDescriptor commonSumChangeKey;

        private static readonly FieldDescriptor personalSumChangeKey;

        private static readonly FieldDescriptor editDateTimeKey;

        private static readonly FieldDescriptor statusKey;

        private static readonly FieldDescriptor caseLinkKey;

        private static readonly FieldDescriptor usersKey;

        private static readonly FieldDescriptor contractProgramKey;

        private static readonly FieldDescriptor policyLinkContractProgramKey;

        private static readonly FieldDescriptor usedSumKey;
    }
}
