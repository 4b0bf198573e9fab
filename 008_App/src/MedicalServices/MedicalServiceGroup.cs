/*
 * Persistent entity for a node in a tree of medical service groups. It links to its parent through
 * ParentID and exposes its child groups and member medical services as collections. The entity
 * loads by key or by identity and reads each column as a value object from the record of this
 * instance. DefineCommands adds the default command set and then clears the builder's result, and
 * the static constructor resolves the column keys once per type.
 */
using System;
using Collections2;
using CommandBuilders;
using CommandContexts;
using Core.Holders;
using Definitions;
using Persistence;
using Sessions;

namespace MedicalServices
{
	[Serializable]
	public partial class MedicalServiceGroup : PersistentObject
	{
		public MedicalServiceGroup() : base("IDES.MEDICAL_SERVICE_GROUP") {}

		// Программный конструктор объекта
		protected MedicalServiceGroup(string DataName) : base(DataName) {}

		protected MedicalServiceGroup(EntityDefinition od, Partition apartment, object pkValue) 
			: base(od, apartment, pkValue) {}
		
		protected MedicalServiceGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context){}

		/// <summary>
		/// CreateQuery finds the row by an explicit primary key within the given partition;
		/// CreateIdentityQuery instead uses the identity that Context reports for this instance.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object pkValue)
		{
			return 	MedicalServiceGroupByIdQuery.Create(od, apartment, pkValue);
		}
		protected override QueryResult CreateIdentityQuery()
		{
			return 	MedicalServiceGroupByCodeQuery.Create(Context.GetIdentity(this));
		}

		#region Поля
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers.IdValue MedicalServiceGroupId() 
		{
			return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalServiceGroupID");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Name() 
		{
			return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Quantities.TextValue Code() 
		{
			return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Code");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers2.IdValue LeftIndex() 
		{
			// LeftIndex, RightIndex and TreeLevel are read-only here; only ParentID can be written
			// from this class.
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
		public MedicalServiceGroup Parent()
		{
			return (MedicalServiceGroup)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ParentID"));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetParent(MedicalServiceGroup value)
		{
			ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ParentID"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Acts.EntityCollection MedicalServices()
		{
			// Both collections come straight from the record column and are cast without
			// conversion, unlike Parent, which goes through Converter.ToEntity.
			return (Acts.EntityCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalServices");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Acts.EntityCollection Children()
		{
			return (Acts.EntityCollection)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Children");
		}
		#endregion

		public override void DefineCommands(CommandBuilder builder, QueryResult result, string name, CommandContext context)
		{
			// Order matters: the defaults are defined first, then the builder's result is set to
			// QueryResult.None, overriding any result Define may have set.
			CommandDefaults.Define(this, builder, result, name, context);
			CommandResults.SetResult(builder, QueryResult.None);
		}

		#region Поля
		/// <summary>
		/// Resolves every column key by name once, before the first use of the type, so the static
		/// keys are ready for any instance.
		/// </summary>
		static MedicalServiceGroup()
		{
			MedicalServiceGroupIdProperty = ColumnKeyProvider.GetColumn("MedicalServiceGroupID");
			NameProperty = ColumnKeyProvider.GetColumn("Name");
			CodeProperty = ColumnKeyProvider.GetColumn("Code");
			LeftIndexProperty = ColumnKeyProvider.GetColumn("LeftIndex");
			RightIndexProperty = ColumnKeyProvider.GetColumn("RightIndex");
			TreeLevelProperty = ColumnKeyProvider.GetColumn("TreeLevel");
			ParentIdProperty = ColumnKeyProvider.GetColumn("ParentID");
			MedicalServicesProperty = ColumnKeyProvider.GetColumn("MedicalServices");
			ChildrenProperty = ColumnKeyProvider.GetColumn("Children");
			FullCodeProperty = ColumnKeyProvider.GetColumn("FullCode");
		}
		#endregion
	}
}
