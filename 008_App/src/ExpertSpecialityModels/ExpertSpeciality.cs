/*
 * Maps one row of the IDES.EXPERT_SPECIALITY table to an object, in the same way as the Expert
 * type. Every property asks Core.Holders.Accessor for this object's record, asks ModelHolder for
 * one column by name and casts the result to the text, date or id value type that column is
 * expected to hold. The query overrides build a general query from a definition, partition and
 * value, or a query keyed on this object's identity from the context. Only the Expert link is
 * writable: it is read through Converter.ToEntity and written through ValueWriter into the same
 * F004Expert column. A static constructor resolves the column keys before the type is first used.
 */
namespace ExpertSpecialityModels
{
	using System;
	
	/// <summary>
	/// ExpertSpeciality object for 'IDES.EXPERT_SPECIALITY' table.
	/// </summary>
	[Serializable]
	public partial class ExpertSpeciality : Persistence.PersistentObject
	{
		
		/// <summary>
		/// Binds a new instance to the IDES.EXPERT_SPECIALITY table name. The protected
		/// constructors pass a different name, a definition with partition and key, or
		/// serialization data to the base instead.
		/// </summary>
		public ExpertSpeciality() : 
				base("IDES.EXPERT_SPECIALITY")
		{
		}
		
		protected ExpertSpeciality(string DataName) : 
				base(DataName)
		{
		}
		
		protected ExpertSpeciality(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		protected ExpertSpeciality(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition f, Sessions.Partition @as, object by)
		{
			// The definition, partition and value are passed on unchanged to
			// ExpertSpecialityQueries.
			return Core.Holders.ExpertSpecialityQueries.Create(f, @as, by);
		}

		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			// The key query depends on the identity that the context holds for this instance.
			return Core.Holders.ExpertSpecialityKeyQueries.Create(Core.Holders.Context.GetIdentity(this));
		}
		
		public Identifiers.IdValue ExpertSpecialityId
		{
			get
			{
				// The cast assumes the ExpertSpecialityID column holds an Identifiers.IdValue; any
				// other type makes it throw InvalidCastException.
				return ((Identifiers.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertSpecialityID")));
			}
		}
		
		public Quantities.TextValue OrganCode
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ORGAN_COD")));
			}
		}
		
		public Quantities.TextValue NaimKat
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NAIM_KAT")));
			}
		}
		
		public Quantities.TextValue NaimStep
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NAIM_STEP")));
			}
		}
		
		public Quantities.TextValue Phone
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PHONE")));
			}
		}
		
		public Quantities.TextValue Email
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "E_MAIL")));
			}
		}
		
		public Quantities.TextValue SpecNames
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SPEC_NAMES")));
			}
		}
		
		public Dates.DateValue DataK
		{
			get
			{
				// Date columns are cast to Dates.DateValue, so the column must hold that type or
				// the getter throws.
				return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATA_K")));
			}
		}
		
		public Quantities.TextValue OrgName
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ORG_NAME")));
			}
		}
		
		public Quantities.TextValue Position
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DOLGNOST")));
			}
		}
		
		public Identifiers2.IdValue Seniority
		{
			get
			{
				// STAZH is cast to Identifiers2.IdValue, a different type from the
				// Identifiers.IdValue used for the row id. Swapping the two types makes the cast
				// fail.
				return ((Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "STAZH")));
			}
		}
		
		public Dates.DateValue DateBegin
		{
			get
			{
				return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATE_B")));
			}
		}
		
		public Dates.DateValue DateEnd
		{
			get
			{
				return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATE_E")));
			}
		}
		
		public Quantities.TextValue NameEnd
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NAME_E")));
			}
		}
		
		public Dates.DateValue RedactionDate
		{
			get
			{
				return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATE_RED")));
			}
		}

		public ExpertModels.Expert Expert
		{
			get
			{
				// The stored F004Expert value is turned into an entity and cast to
				// ExpertModels.Expert. The cast throws if the column resolves to any other entity
				// type.
				return ((ExpertModels.Expert)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "F004Expert"))));
			}
			set
			{
				// Sets the value on the same column object the getter reads, so the new Expert is
				// seen on the next read of this record.
				Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "F004Expert"), value);
			}
		}

		/// <summary>
		/// Each key is looked up by the same column name its property uses. A renamed column has to
		/// change in both places, or the key and the getter will point at different columns.
		/// </summary>
		static ExpertSpeciality()
		{
			ExpertSpecialityIdKey = Core.Holders.ColumnKeyProvider.GetColumn("ExpertSpecialityID");
			OrganCodeKey = Core.Holders.ColumnKeyProvider.GetColumn("ORGAN_COD");
			NaimKatKey = Core.Holders.ColumnKeyProvider.GetColumn("NAIM_KAT");
			NaimStepKey = Core.Holders.ColumnKeyProvider.GetColumn("NAIM_STEP");
			PhoneKey = Core.Holders.ColumnKeyProvider.GetColumn("PHONE");
			EmailKey = Core.Holders.ColumnKeyProvider.GetColumn("E_MAIL");
			SpecNamesKey = Core.Holders.ColumnKeyProvider.GetColumn("SPEC_NAMES");
			DataKKey = Core.Holders.ColumnKeyProvider.GetColumn("DATA_K");
			OrgNameKey = Core.Holders.ColumnKeyProvider.GetColumn("ORG_NAME");
			PositionKey = Core.Holders.ColumnKeyProvider.GetColumn("DOLGNOST");
			SeniorityKey = Core.Holders.ColumnKeyProvider.GetColumn("STAZH");
			DateBeginKey = Core.Holders.ColumnKeyProvider.GetColumn("DATE_B");
			DateEndKey = Core.Holders.ColumnKeyProvider.GetColumn("DATE_E");
			NameEndKey = Core.Holders.ColumnKeyProvider.GetColumn("NAME_E");
			RedactionDateKey = Core.Holders.ColumnKeyProvider.GetColumn("DATE_RED");
			ExpertKey = Core.Holders.ColumnKeyProvider.GetColumn("F004Expert");
		}
	}
}
