/*
 * Exposes one agreement history row as an entity, reading each column through the record holder
 * that Accessor returns for the instance. Id, date and form columns are read-only casts of the
 * stored value. Entity-valued columns convert through Converter.ToEntity on read and go back
 * through ValueWriter.Write on write. Static Load and Find use a global factory when no partition
 * is given and a partition-bound one otherwise, and the static constructor resolves the column
 * keys once, before the type is first used.
 */
using System;
using System.Runtime.Serialization;
using Core.Holders;

namespace Agreement.History
{
	[Serializable]
	public partial class AgreementHistory : DataModel.EntityBase
	{
		/// <summary>
		/// Binds the entity to the RENVIFEN.AGREEMENT_HISTORY data name, the same name Load and
		/// Find pass, so a rename must change all three.
		/// </summary>
		public AgreementHistory() : base("RENVIFEN.AGREEMENT_HISTORY")
		{
		}
		/// <summary>
		/// Lets a subclass bind to a different data name than the one the public constructor uses.
		/// </summary>
		protected AgreementHistory(string DataName) : base(DataName)
		{
		}
		/// <summary>
		/// Rebuilds the entity from a definition, partition and primary key value, all passed
		/// straight to the base.
		/// </summary>
		protected AgreementHistory(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
		{
		}
		protected AgreementHistory(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object by)
		{
			return AgreementHistoryQueries.Create(definition, partition, by);
		}
		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return AgreementHistoryIdentityQueries.Create(Context.GetIdentity(this));
		}
		public Identifiers2.IdValue HistoryId
		{
			// The column string must match the record's column name exactly, HistoryID with
			// capital ID; the cast through object compiles for any target type and fails only at
			// run time on a mismatch.
			get { return (Identifiers2.IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HistoryID"); }
		}
		public Identifiers.IdValue AgreementId
		{
			get { return (Identifiers.IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AgreementID"); }
		}
		public Dates.DateValue DateBegin
		{
			get { return (Dates.DateValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateBegin"); }
		}
		public Dates.DateValue DateEnd
		{
			get { return (Dates.DateValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "DateEnd"); }
		}
		public ActCatalog.CodeValue Form
		{
			get { return (ActCatalog.CodeValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Form"); }
		}
		public Contracts.Subjects.ContractSubject ContractSubject
		{
			// Entity-valued columns hold a reference, so the value goes through Converter.ToEntity
			// before the cast, unlike the direct casts used for ids and dates.
			get { return (Contracts.Subjects.ContractSubject)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubject")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubject"), value); }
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
		public PaymentSchedules.PaymentSchedule PaymentSchedule
		{
			get { return (PaymentSchedules.PaymentSchedule)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PaymentSchedule")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PaymentSchedule"), value); }
		}
		public Acts.RelationList AgreementLinkContractPrograms
		{
			get { return (Acts.RelationList)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AgreementLinkContractPrograms"); }
		}
		public static AgreementHistory Load(bool f = true, Sessions.Partition partition = null)
		{
			// Comparing as object skips any == overload on Partition; f is passed on unchanged to
			// whichever factory is chosen.
			if ((object)partition == null) return (AgreementHistory)(object)ObjectFactory.Create("RENVIFEN.AGREEMENT_HISTORY", f);
			return (AgreementHistory)(object)ContextFactory.Create(partition, "RENVIFEN.AGREEMENT_HISTORY", f);
		}
		public static AgreementHistory Find(object f, Sessions.Partition partition = null)
		{
			// f is the lookup value; when a partition is given, the search is scoped to it through
			// ContextSessionFactory.
			if ((object)partition == null) return (AgreementHistory)(object)SessionFactory.Find("RENVIFEN.AGREEMENT_HISTORY", f);
			return (AgreementHistory)(object)ContextSessionFactory.Find(partition, "RENVIFEN.AGREEMENT_HISTORY", f);
		}
		static AgreementHistory()
		{
			// Each key string here must match the string the matching property reads, or the
			// cached key and the property will refer to different columns.
			HistoryIdKey = ColumnKeyProvider.GetColumn("HistoryID");
			AgreementIdKey = ColumnKeyProvider.GetColumn("AgreementID");
			DateBeginKey = ColumnKeyProvider.GetColumn("DateBegin");
			DateEndKey = ColumnKeyProvider.GetColumn("DateEnd");
			FormKey = ColumnKeyProvider.GetColumn("Form");
			ContractSubjectKey = ColumnKeyProvider.GetColumn("ContractSubject");
			ChangeTypeKey = ColumnKeyProvider.GetColumn("ChangeType");
			ChangesetKey = ColumnKeyProvider.GetColumn("Changeset");
			PaymentScheduleKey = ColumnKeyProvider.GetColumn("PaymentSchedule");
			AgreementLinkContractProgramsKey = ColumnKeyProvider.GetColumn("AgreementLinkContractPrograms");
			AmountKey = ColumnKeyProvider.GetColumn("Amount");
		}
	}
}
