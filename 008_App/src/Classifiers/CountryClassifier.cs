/*
 * Maps one record of the entity stored under the name IDES.O001_OKSM onto a typed object. The
 * public constructor binds to that name, and the two query overrides hand loading to Core.Holders
 * helpers. Each reader fetches the current record with Accessor.GetRecord and pulls one column out
 * by its name. Text columns come back as Quantities.TextValue and DATA_UPD comes back as
 * Dates.DateValue. A static constructor resolves the eight column keys once per type.
 */
namespace Classifiers
{
	/// <summary>
	/// Справочник ОКСМ
	/// </summary>
	[System.Serializable]
	public partial class CountryClassifier : Persistence.PersistentObject
	{
		/// <summary>
		/// Конструктор сущности Справочник ОКСМ
		/// </summary>
		public CountryClassifier(): 
				base("IDES.O001_OKSM")
		{
		}
		/// <summary>
		/// Lets a derived class bind to a data name other than IDES.O001_OKSM.
		/// </summary>
		protected CountryClassifier(string DataName): base(DataName)
		{
		}
		/// <summary>
		/// Builds an instance for a given definition, partition and primary-key value, passing all
		/// three to the base unchanged.
		/// </summary>
		protected CountryClassifier(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Used when the object is deserialized; it adds no state of its own, so everything comes
		/// back through the base class.
		/// </summary>
		protected CountryClassifier(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
		{
			// Loading by key is passed whole to Core.Holders.anu, with the definition, partition
			// and key unchanged.
			return Core.Holders.anu.c6d04d55cd7c403a86cc8a524ac4b5c8(definition, partition, key);
		}
		
		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			// The query is keyed by whatever identity Context.GetIdentity reports for this
			// instance rather than by an explicit key.
			return Core.Holders.anv.c6d04d55cd7c403a86cc8a524ac4b5c8(Core.Holders.Context.GetIdentity(this));
		}
		/// <summary>
		/// Код страны в таблице О004_СТРАНЫ
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Code()
		{
			// Every reader has this shape: fetch the record, read the column by its string name,
			// then cast through object. The string must match the column name exactly, and a value
			// of another runtime type raises InvalidCastException.
			return (Quantities.TextValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "KOD");
		}

		
		/// <summary>
		/// Наименование1
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Name11()
		{
			return (Quantities.TextValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NAME11");
		}

		
		/// <summary>
		/// Наименование2
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Name12()
		{
			return (Quantities.TextValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NAME12");
		}

		
		/// <summary>
		/// Буквенный код альфа-2
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Alfa2Code()
		{
			return (Quantities.TextValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ALFA2");
		}

		
		/// <summary>
		/// Буквенный код альфа-3
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Alfa3Code()
		{
			return (Quantities.TextValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ALFA3");
		}

		
		/// <summary>
		/// Номенклатурное описание
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Description()
		{
			return (Quantities.TextValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NOMDESCR");
		}

		
		/// <summary>
		/// Номенклатурная активность
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue ActCode()
		{
			return (Quantities.TextValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NOMAKT");
		}

		
		/// <summary>
		/// Дата и время обновления записи
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Dates.DateValue UpdatedDate()
		{
			// Unlike the text readers, DATA_UPD is cast to Dates.DateValue.
			return (Dates.DateValue)
				(object)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATA_UPD");
		}

		/// <summary>
		/// Runs once before the first instance is created or a static member is used, so the keys
		/// are ready for every instance.
		/// </summary>
		static CountryClassifier()
		{
			// Each GetColumn call takes the same column name that the matching reader uses by
			// string, so adding a column means adding both.
			a52bcfdaa2c848cfaa6cbd8d36dcfbc7 = Core.Holders.ColumnKeyProvider.GetColumn("KOD");
			dif = Core.Holders.ColumnKeyProvider.GetColumn("NAME11");
			dig = Core.Holders.ColumnKeyProvider.GetColumn("NAME12");
			ec92729cb48a4687a4bdbd3135fbc8a5 = Core.Holders.ColumnKeyProvider.GetColumn("ALFA2");
			dih = Core.Holders.ColumnKeyProvider.GetColumn("ALFA3");
			dii = Core.Holders.ColumnKeyProvider.GetColumn("NOMDESCR");
			dij = Core.Holders.ColumnKeyProvider.GetColumn("NOMAKT");
			ad73f0ef787240ea8a57aedb6780f980 = Core.Holders.ColumnKeyProvider.GetColumn("DATA_UPD");
		}
	}
}
