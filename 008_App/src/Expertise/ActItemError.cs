/*
 * Persistent entity that links one act item to one expertise error. It is loaded by key or by
 * identity through the two query factories and reads its own key from the record. Both links are
 * exposed as entity getters and setters that go through the same record column value objects. The
 * static constructor resolves the three column keys once per type.
 */
using System;
using Collections2;
using Core.Holders;
using Definitions;
using Persistence;
using Sessions;

namespace Expertise
{
	[Serializable]
	public partial class ActItemError : PersistentObject
	{
		public ActItemError() : base("IDES.ACT_ITEM_ERROR") {}

		// Программный конструктор объекта
		protected ActItemError(string DataName) : base(DataName) {}

		protected ActItemError(EntityDefinition od, Partition apartment, object pkValue) 
			: base(od, apartment, pkValue) {}
		
		protected ActItemError(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context){}

		/// <summary>
		/// The key lookup here and the identity lookup below are the two ways the base can locate
		/// the row; the identity comes from Context for this instance.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object pkValue)
		{
			return 	ActItemErrorByIdQuery.Create(od, apartment, pkValue);
		}
		protected override QueryResult CreateIdentityQuery()
		{
			return 	ActItemErrorByCodeQuery.Create(Context.GetIdentity(this));
		}

		#region Поля
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers.IdValue ActItemErrorId() 
		{
			return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActItemErrorID");
		}

		[System.Runtime.CompilerServices.SpecialName]
		public BillingItems.SchetActItem SchetActItem()
		{
			// Converter.ToEntity turns the stored reference into the linked entity, and the direct
			// cast throws InvalidCastException if that entity is of another type.
			return (BillingItems.SchetActItem)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetActItem"));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetSchetActItem(BillingItems.SchetActItem value)
		{
			// Setters pass the column value object itself to ValueWriter.SetValue, so the new link
			// is written into this record.
			ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetActItem"), value);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public ExpertiseErrors.ExpertiseError ExpertiseError()
		{
			return (ExpertiseErrors.ExpertiseError)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExpertiseError"));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetExpertiseError(ExpertiseErrors.ExpertiseError value)
		{
			ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ExpertiseError"), value);
		}
		#endregion

		#region Поля
		static ActItemError()
		{
			ActItemErrorIdProperty = ColumnKeyProvider.GetColumn("ActItemErrorID");
			SchetActItemProperty = ColumnKeyProvider.GetColumn("SchetActItem");
			ExpertiseErrorProperty = ColumnKeyProvider.GetColumn("ExpertiseError");
		}
		#endregion
	}
}
