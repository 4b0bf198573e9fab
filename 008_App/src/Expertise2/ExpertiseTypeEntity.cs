/*
 * Gives typed access to one record of the entity IDES.EXPERTISE_TYPE. The constructors bind to
 * that name, and the two query overrides delegate to Core.Holders.any and anz. Two readers fetch
 * ExpertiseTypeID as Identifiers.IdValue and Name as Quantities.TextValue from the current record
 * by column name.
 */
namespace Expertise2
{
	/// <summary>
	/// Вид реализации услуг
	/// </summary>
	[System.Serializable]
	public partial class ExpertiseType : Persistence.PersistentObject
	{
		/// <summary>
		/// Конструктор сущности Вид реализации услуг
		/// </summary>
		public ExpertiseType(): 
				base("IDES.EXPERTISE_TYPE")
		{
		}
		protected ExpertiseType(string DataName): base(DataName)
		{
		}
		protected ExpertiseType(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}
		protected ExpertiseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
		{
			// Loading by definition, partition and key is handed unchanged to Core.Holders.any.
			return Core.Holders.any.c6d04d55cd7c403a86cc8a524ac4b5c8(definition, partition, key);
		}
		
		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return Core.Holders.anz.c6d04d55cd7c403a86cc8a524ac4b5c8(Core.Holders.Context.GetIdentity(this));
		}
		/// <summary>
		/// Идентификатор вида реализации услуг
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers.IdValue ExpertiseTypeId()
		{
			// The identifier comes back as Identifiers.IdValue, a different type from the
			// Identifiers2.IdValue returned by some other entities here.
			return (Identifiers.IdValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseTypeID");
		}

		
		/// <summary>
		/// Наименование типа экспертизы
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Name()
		{
			return (Quantities.TextValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Name");
		}

		/// <summary>
		/// Resolves both column keys once, before the type is first used.
		/// </summary>
		static ExpertiseType()
		{
			fd99e9bc19db4523a8f3d6d52f6f8085 = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseTypeID");
			div = Core.Holders.ColumnKeyProvider.GetColumn("Name");
		}
	}
}
