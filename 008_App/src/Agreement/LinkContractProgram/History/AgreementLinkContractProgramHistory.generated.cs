/*
 * Exposes one history row of an agreement-to-contract-program link as an entity, reading every
 * column through the record holder that Accessor returns for the instance. Ids and money amounts
 * are read-only. The change kind, changeset, agreement, contract program, exception and user
 * columns are entity references that Converter.ToEntity resolves on read and ValueWriter.Write
 * updates on write. Load and Find switch between global and partition-bound factories depending on
 * whether a partition is passed, and the static constructor caches one key per column when the
 * type is first touched.
 */
using System;
using System.Runtime.Serialization;
using Core.Holders;

namespace Agreement.LinkContractProgram.History
{
	[Serializable]
	public partial class AgreementLinkContractProgramHistory : DataModel.EntityBase
	{
		/// <summary>
		/// Binds the entity to RENVIFEN.AGREEMENT_LINK_CONTRACT_PROGRAM_HISTORY; Load and Find
		/// repeat the same name, so keep them in step.
		/// </summary>
		public AgreementLinkContractProgramHistory() : base("RENVIFEN.AGREEMENT_LINK_CONTRACT_PROGRAM_HISTORY")
		{
		}
		/// <summary>
		/// Used by subclasses that map to a different data name.
		/// </summary>
		protected AgreementLinkContractProgramHistory(string DataName) : base(DataName)
		{
		}
		/// <summary>
		/// Builds an instance from a definition, partition and primary key value; the base does all
		/// the work.
		/// </summary>
		protected AgreementLinkContractProgramHistory(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor; this class adds nothing, and the stored state is restored
		/// by the base.
		/// </summary>
		protected AgreementLinkContractProgramHistory(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object by)
		{
			return AgreementLinkContractProgramHistoryQueries.Create(definition, partition, by);
		}
		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			// The identity query is built from the identity that Context holds for this instance.
			return AgreementLinkContractProgramHistoryIdentityQueries.Create(Context.GetIdentity(this));
		}
		public Identifiers2.IdValue HistoryId
		{
			get { return (Identifiers2.IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HistoryID"); }
		}
		public Identifiers.IdValue AgreementLinkContractProgramId
		{
			get { return (Identifiers.IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AgreementLinkContractProgramID"); }
		}
		public Amounts.MoneyValue Amount
		{
			get { return (Amounts.MoneyValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Amount"); }
		}
		public Amounts.MoneyValue TariffPercent
		{
			// TariffPercent is typed as MoneyValue like Amount, so it is read with the same cast;
			// changing its type means changing the cast here too.
			get { return (Amounts.MoneyValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TariffPercent"); }
		}
		public ChangeKinds.ChangeKind ChangeType
		{
			get { return (ChangeKinds.ChangeKind)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType"), value); }
		}
		public Changesets.ChangesetValue Changeset
		{
			get { return (Changesets.ChangesetValue)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset"), value); }
		}
		public Renvifen.Agreements.Agreement2 Agreement
		{
			get { return (Renvifen.Agreements.Agreement2)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Agreement")); }
			// Getter and setter fetch the same column holder; the setter passes it with the new
			// entity to ValueWriter.Write.
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Agreement"), value); }
		}
		public Insurance.ContractPrograms.ContractProgram ContractProgram
		{
			get { return (Insurance.ContractPrograms.ContractProgram)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"), value); }
		}
		public Exceptions.ExceptionRecord Exception
		{
			get { return (Exceptions.ExceptionRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Exception"), value); }
		}
		public Insurance5.UserRecord Users
		{
			// The property is named Users but holds a single UserRecord taken from the Users
			// column.
			get { return (Insurance5.UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value); }
		}
		public static AgreementLinkContractProgramHistory Load(bool f = true, Sessions.Partition partition = null)
		{
			// Without a partition the entity comes from the global ObjectFactory; with one,
			// ContextFactory creates it inside that partition, and f goes through unchanged.
			if ((object)partition == null) return (AgreementLinkContractProgramHistory)(object)ObjectFactory.Create("RENVIFEN.AGREEMENT_LINK_CONTRACT_PROGRAM_HISTORY", f);
			return (AgreementLinkContractProgramHistory)(object)ContextFactory.Create(partition, "RENVIFEN.AGREEMENT_LINK_CONTRACT_PROGRAM_HISTORY", f);
		}
		public static AgreementLinkContractProgramHistory Find(object f, Sessions.Partition partition = null)
		{
			// Lookup follows the same split: f is the search value given to either the global or
			// the partition-scoped session factory.
			if ((object)partition == null) return (AgreementLinkContractProgramHistory)(object)SessionFactory.Find("RENVIFEN.AGREEMENT_LINK_CONTRACT_PROGRAM_HISTORY", f);
			return (AgreementLinkContractProgramHistory)(object)ContextSessionFactory.Find(partition, "RENVIFEN.AGREEMENT_LINK_CONTRACT_PROGRAM_HISTORY", f);
		}
		static AgreementLinkContractProgramHistory()
		{
			// Runs once, before the type is first used; the strings must match those the
			// properties read, such as AgreementLinkContractProgramID with capital ID.
			HistoryIdKey = ColumnKeyProvider.GetColumn("HistoryID");
			AgreementLinkContractProgramIdKey = ColumnKeyProvider.GetColumn("AgreementLinkContractProgramID");
			AmountKey = ColumnKeyProvider.GetColumn("Amount");
			TariffPercentKey = ColumnKeyProvider.GetColumn("TariffPercent");
			ChangeTypeKey = ColumnKeyProvider.GetColumn("ChangeType");
			ChangesetKey = ColumnKeyProvider.GetColumn("Changeset");
			AgreementKey = ColumnKeyProvider.GetColumn("Agreement");
			ContractProgramKey = ColumnKeyProvider.GetColumn("ContractProgram");
			ExceptionKey = ColumnKeyProvider.GetColumn("Exception");
			UsersKey = ColumnKeyProvider.GetColumn("Users");
		}
	}
}
