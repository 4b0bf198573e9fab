/*
 * Maps one IDES.MEDICAL_ACT_SUM record to a persistent object. Each property fetches its column
 * from the object's record by column name on every access and casts it to its value type. Queries
 * are built by the select and delete query factories. The static constructor resolves the column
 * keys once per type, before first use.
 */
namespace MedicalActSums
{
	using System;
	using System.Runtime.Serialization;
	using Persistence;
	using Core.Holders;
	using Amounts;
	using Collections2;
	using Definitions;
	using Sessions;

	[Serializable]
	public partial class MedicalActSum : PersistentObject
	{
		public MedicalActSum()
			: base("IDES.MEDICAL_ACT_SUM")
		{
		}
		
		protected MedicalActSum(string DataName)
			: base(DataName)
		{
		}
		
		protected MedicalActSum(EntityDefinition od, Partition apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		
		protected MedicalActSum(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		protected override QueryResult CreateQuery(EntityDefinition f, Partition apt, object by)
		{
			return MedicalActSumSelectQuery.Create(f, apt, by);
		}

		protected override QueryResult CreateIdentityQuery()
		{
			// The identity comes from the current Context, so the query targets this object's own
			// key rather than a search argument.
			return MedicalActSumDeleteQuery.Create(Context.GetIdentity(this));
		}

		public Identifiers.IdValue MedicalActSumId
		{
			get { return (Identifiers.IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalActSumID"); }
		}

		public Identifiers2.IdValue ItemsCount
		{
			get { return (Identifiers2.IdValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ItemsCount"); }
		}

		public MoneyValue ActSum
		{
			get { return (MoneyValue)(object)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActSum"); }
		}

		public MedicalActs2.MedicalAct MedicalAct
		{
			// Only the linked act is writable here: the getter converts the stored value to an
			// entity, and the setter writes into that column's holder.
			get { return (MedicalActs2.MedicalAct)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalAct")); }
			set { ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalAct"), value); }
		}

		static MedicalActSum()
		{
			MedicalActSumIdColumn = ColumnKeyProvider.GetColumn("MedicalActSumID");
			ItemsCountColumn = ColumnKeyProvider.GetColumn("ItemsCount");
			ActSumColumn = ColumnKeyProvider.GetColumn("ActSum");
			MedicalActColumn = ColumnKeyProvider.GetColumn("MedicalAct");
		}
	}
}
