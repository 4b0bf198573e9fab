/*
 * Gives typed, read-only access to a record of IDES.V006_MEDICAL_TERMS. The public constructor
 * binds to that name, and loading by key or by identity is delegated to Core.Holders.anw and anx.
 * Four readers pull IDUMP, UMPNAME, DATEBEG and DATEEND from the current record by column name,
 * casting each through object to its value type.
 */
namespace MedicalData
{
	/// <summary>
	/// ИСТОРИЯ ИЗМЕНЕНИЯ МЕДИЦИНСКИХ УСЛОВИЙ СТРАХОВАНИЯ
	/// </summary>
	[System.Serializable]
	public partial class MedicalTerms : Persistence.PersistentObject
	{
		/// <summary>
		/// Конструктор сущности ИСТОРИЯ ИЗМЕНЕНИЯ МЕДИЦИНСКИХ УСЛОВИЙ СТРАХОВАНИЯ
		/// </summary>
		public MedicalTerms(): 
				base("IDES.V006_MEDICAL_TERMS")
		{
		}
		protected MedicalTerms(string DataName): base(DataName)
		{
		}
		protected MedicalTerms(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}
		protected MedicalTerms(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
		{
			return Core.Holders.anw.c6d04d55cd7c403a86cc8a524ac4b5c8(definition, partition, key);
		}
		
		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			// The identity query is built from the identity Context.GetIdentity reports for this
			// object, not from a passed key.
			return Core.Holders.anx.c6d04d55cd7c403a86cc8a524ac4b5c8(Core.Holders.Context.GetIdentity(this));
		}
		/// <summary>
		/// Идентификатор по справочнику справочника Управляющие негосударственные компании – УНК IDUMP
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers2.IdValue Id()
		{
			// Id reads the column IDUMP and casts it to Identifiers2.IdValue. The method name and
			// the column name differ, so search by the column string when tracing data.
			return (Identifiers2.IdValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IDUMP");
		}

		
		/// <summary>
		/// Наименование УНК UMPNAME
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Name()
		{
			return (Quantities.TextValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "UMPNAME");
		}

		
		/// <summary>
		/// Дата начала DATEBEG 
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Dates.DateValue BeginDate()
		{
			// BeginDate and EndDate read DATEBEG and DATEEND as Dates.DateValue, each straight
			// from the record with no converter step.
			return (Dates.DateValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATEBEG");
		}

		
		/// <summary>
		/// Дата окончания DATEEND 
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Dates.DateValue EndDate()
		{
			return (Dates.DateValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATEEND");
		}

		/// <summary>
		/// Resolves the four column keys once per type, before first use.
		/// </summary>
		static MedicalTerms()
		{
			da7de652a480400f920420c4d88a80ae = Core.Holders.ColumnKeyProvider.GetColumn("IDUMP");
			c51345e5b2934daf9e9efac411392503 = Core.Holders.ColumnKeyProvider.GetColumn("UMPNAME");
			diq = Core.Holders.ColumnKeyProvider.GetColumn("DATEBEG");
			dir = Core.Holders.ColumnKeyProvider.GetColumn("DATEEND");
		}
	}
}
