/*
 * Represents one row of a hierarchical disease table as a persistent entity. The base class loads
 * it by primary key through CreateQuery or by the identity from Context through
 * CreateIdentityQuery. Each accessor then reads its column value object from the record returned
 * by Accessor.GetRecord. Reference columns become Disease entities through Converter.ToEntity and
 * are written back with ValueWriter.SetValue. ComputeFieldValue builds the derived FullCode and
 * CodeWithName text from the code, end code and name.
 */
using System;
using Collections2;
using Core.Holders;
using Definitions;
using Persistence;
using Rules2;
using Sessions;
using Visits;

namespace Diseases
{
	[Serializable]
	public partial class Disease : PersistentObject
	{
		public Disease() : base("IDES.MKB") {}

		// Программный конструктор объекта
		protected Disease(string DataName) : base(DataName) {}

		protected Disease(EntityDefinition od, Partition apartment, object pkValue) 
			: base(od, apartment, pkValue) {}
		
		protected Disease(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context){}

		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object pkValue)
		{
			return 	DiseaseByIdQuery.Create(od, apartment, pkValue);
		}
		protected override QueryResult CreateIdentityQuery()
		{
			return 	DiseaseByCodeQuery.Create(Context.GetIdentity(this));
		}

		#region Поля
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers.IdValue DiseaseId() 
		{
			// Each getter fetches the value object again from the current record and casts it
			// directly, so a holder of another type makes the cast throw InvalidCastException.
			return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MkbID");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue McbCode() 
		{
			return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MCBCode");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Name() 
		{
			return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Description() 
		{
			return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Descr");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue EndCode() 
		{
			return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EndCode");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers2.IdValue LeftIndex() 
		{
			return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LeftIndex");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers2.IdValue RightIndex() 
		{
			return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "RightIndex");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers2.IdValue TreeLevel() 
		{
			return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "TreeLevel");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Disease LinkedDisease()
		{
			// The stored column holds a reference value, which Converter.ToEntity turns into a
			// Disease; the setter below passes that same column value object to
			// ValueWriter.SetValue together with the new Disease.
			return (Disease)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LinkedDisease"));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetLinkedDisease(Disease value)
		{
			ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "LinkedDisease"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Disease Parent()
		{
			// Parent and Children carry the tree links; LeftIndex, RightIndex and TreeLevel have
			// no setters in this class, so only ParentID and LinkedDisease can be written here.
			return (Disease)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ParentID"));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetParent(Disease value)
		{
			ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ParentID"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Acts.EntityCollection Children()
		{
			return (Acts.EntityCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Children");
		}
		#endregion

		protected override void ComputeFieldValue(FieldDescriptor field, ContextArgs args) 
		{
			// The data name is read from the field's parent part, and only FullCode and
			// CodeWithName get a value here; every other field goes straight to the base. For
			// example, code A00 with end code A09 gives FullCode A00-A09, and the same code with
			// an empty end code gives just A00.
			if (string.Equals(Reader.GetDataName(Names.GetParentPart(field)), "FullCode"))
			{
				if (!TextChecks.IsNullOrEmpty(DiseaseAccessors.EndCode(this)))
				{
					ValueWriter.SetValue(field, string.Format("{0}-{1}", FieldValues.GetCommonValue(DiseaseAccessors.Code(this)), FieldValues.GetCommonValue(DiseaseAccessors.EndCode(this))));
				}
				else
				{
					ValueWriter.SetValue(field, FieldValues.GetCommonValue(DiseaseAccessors.Code(this)));
				}
			}
			else if (string.Equals(Reader.GetDataName(Names.GetParentPart(field)), "CodeWithName"))
			{
				// CodeWithName adds the name after a space: with name Sample, code A00 and end
				// code A09 give A00-A09 Sample, and an empty end code gives A00 Sample.
				if (!TextChecks.IsNullOrEmpty(DiseaseAccessors.EndCode(this)))
				{
					ValueWriter.SetValue(field, string.Format("{0}-{1} {2}", FieldValues.GetCommonValue(DiseaseAccessors.Code(this)), FieldValues.GetCommonValue(DiseaseAccessors.EndCode(this)), FieldValues.GetCommonValue(DiseaseAccessors.Name(this))));
				}
				else
				{
					ValueWriter.SetValue(field, string.Format("{0} {1}", FieldValues.GetCommonValue(DiseaseAccessors.Code(this)), FieldValues.GetCommonValue(DiseaseAccessors.Name(this))));
				}
			}
			// The base is called for every field, including the two just assigned above, so any
			// base handling still applies to them.
			base.ComputeFieldValue(field, args);
		}

		#region Поля
		/// <summary>
		/// Resolves every column key by name once per type; FullCode and CodeWithName are the keys
		/// ComputeFieldValue fills, and MkbSelf has no accessor here.
		/// </summary>
		static Disease()
		{
			DiseaseIdProperty = ColumnKeyProvider.GetColumn("MkbID");
			McbCodeProperty = ColumnKeyProvider.GetColumn("MCBCode");
			NameProperty = ColumnKeyProvider.GetColumn("Name");
			DescriptionProperty = ColumnKeyProvider.GetColumn("Descr");
			EndCodeProperty = ColumnKeyProvider.GetColumn("EndCode");
			LeftIndexProperty = ColumnKeyProvider.GetColumn("LeftIndex");
			RightIndexProperty = ColumnKeyProvider.GetColumn("RightIndex");
			TreeLevelProperty = ColumnKeyProvider.GetColumn("TreeLevel");
			LinkedDiseaseProperty = ColumnKeyProvider.GetColumn("LinkedDisease");
			ParentIdProperty = ColumnKeyProvider.GetColumn("ParentID");
			DiseaseSelfProperty = ColumnKeyProvider.GetColumn("MkbSelf");
			ChildrenProperty = ColumnKeyProvider.GetColumn("Children");
			FullCodeProperty = ColumnKeyProvider.GetColumn("FullCode");
			CodeWithNameProperty = ColumnKeyProvider.GetColumn("CodeWithName");
		}
		#endregion
	}
}
