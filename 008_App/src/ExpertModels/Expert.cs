/*
 * Maps one row of the IDES.F004_EXPERT table to an object. Each property fetches this object's
 * record through Core.Holders.Accessor, reads one named column from it through ModelHolder and
 * casts the result to its typed value. The two query overrides build either a general query or a
 * query keyed by this object's identity. Only Branch can be written: it hands the entity to
 * ValueWriter for the same column slot it reads from. The static constructor resolves the column
 * keys once per type.
 */
namespace ExpertModels
{
	using System;
	
	/// <summary>
	/// Expert object for 'IDES.F004_EXPERT' table.
	/// </summary>
	[Serializable]
	public partial class Expert : Persistence.PersistentObject
	{
		
		/// <summary>
		/// Binds a new instance to the IDES.F004_EXPERT table name.
		/// </summary>
		public Expert() : 
				base("IDES.F004_EXPERT")
		{
		}
		
		protected Expert(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Builds an instance from an entity definition, the partition it lives in and its primary
		/// key value.
		/// </summary>
		protected Expert(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Works with the Serializable attribute: the base restores the state from info and
		/// context.
		/// </summary>
		protected Expert(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition f, Sessions.Partition @as, object by)
		{
			return Core.Holders.ExpertQueries.Create(f, @as, by);
		}

		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			// The identity comes from the context for this instance, so the query is keyed on this
			// row alone.
			return Core.Holders.ExpertKeyQueries.Create(Core.Holders.Context.GetIdentity(this));
		}
		
		public Identifiers.IdValue ExpertId
		{
			get
			{
				// The cast assumes the ExpertID column holds an Identifiers.IdValue; any other
				// value type makes it throw InvalidCastException.
				return ((Identifiers.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertID")));
			}
		}
		
		public Quantities.TextValue TfOkato
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "TF_OKATO")));
			}
		}
		
		public Quantities.TextValue LastName
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "FAM")));
			}
		}
		
		public Quantities.TextValue FirstName
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IM")));
			}
		}
		
		public Quantities.TextValue MiddleName
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OT")));
			}
		}
		
		public Quantities.TextValue Snils
		{
			get
			{
				return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SNILS")));
			}
		}

		public BranchData.Branch Branch
		{
			get
			{
				// Converter.ToEntity turns the stored column value into an entity, and the cast
				// throws if that entity is not a Branch.
				return ((BranchData.Branch)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Branch"))));
			}
			set
			{
				// Writes through the column value object taken from the record, so getter and
				// setter share one slot.
				Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Branch"), value);
			}
		}

		public Acts.EntityList ExpertSpecialities
		{
			get
			{
				// The lookup uses the column name ExpertSpecialitys, not the property name.
				return ((Acts.EntityList)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertSpecialitys")));
			}
		}

		/// <summary>
		/// Runs once before the type is first used, so the column keys are ready before any
		/// instance exists.
		/// </summary>
		static Expert()
		{
			ExpertIdKey = Core.Holders.ColumnKeyProvider.GetColumn("ExpertID");
			TfOkatoKey = Core.Holders.ColumnKeyProvider.GetColumn("TF_OKATO");
			LastNameKey = Core.Holders.ColumnKeyProvider.GetColumn("FAM");
			FirstNameKey = Core.Holders.ColumnKeyProvider.GetColumn("IM");
			MiddleNameKey = Core.Holders.ColumnKeyProvider.GetColumn("OT");
			SnilsKey = Core.Holders.ColumnKeyProvider.GetColumn("SNILS");
			BranchKey = Core.Holders.ColumnKeyProvider.GetColumn("Branch");
			ExpertSpecialitiesKey = Core.Holders.ColumnKeyProvider.GetColumn("ExpertSpecialitys");
		}
	}
}
