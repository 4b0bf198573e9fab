/*
 * Maps the record of an object accepted by hand: when it was accepted, which SchetActItem it
 * covers and which user accepted it. The id and the date are read as typed column values. The item
 * and user links are converted to entities on read and written through the value writer on
 * assignment. The static constructor and the query overrides follow the same pattern as the other
 * persistent records.
 */
namespace ItemAcceptance
{
    using System;
    using System.Runtime.Serialization;
    
    #region Side class

    /// <summary>
    /// Принятые оператором МЭК ОМС объекты
    /// </summary>
    [Serializable()]			
	public partial class ItemAcceptedByHand : Persistence.PersistentObject
	{
		/// <summary>
		/// Binds new instances to the fixed data name for accepted items.
		/// </summary>
		public ItemAcceptedByHand() : base("IDES.ITEM_ACCEPTED_BY_HAND")
		{}

		protected ItemAcceptedByHand(string DataName) : base(DataName)	{}

        protected ItemAcceptedByHand(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected ItemAcceptedByHand(SerializationInfo info, StreamingContext context) : base(info,context) { }

		static ItemAcceptedByHand()
		{
			ItemAcceptedByHandIdKey = Core.Holders.ColumnKeyProvider.GetColumn("ItemAcceptedByHandID");
			AcceptedDateKey = Core.Holders.ColumnKeyProvider.GetColumn("AcceptedDate");
			SchetActItemKey = Core.Holders.ColumnKeyProvider.GetColumn("SchetActItem");
			UsersKey = Core.Holders.ColumnKeyProvider.GetColumn("Users");
		}

		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition p, object pkValue)
		{
			return Core.Holders.ItemAcceptedByHandKeyQuery.Create(od, p, pkValue);
		}

		/// <summary>
		/// Builds the identity query from this object's identity as the context holds it.
		/// </summary>
		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return Core.Holders.ItemAcceptedByHandSelfQuery.Create(Core.Holders.Context.GetIdentity(this));
		}

		#region Свойства полей

		#region ItemAcceptedByHandId : IdValue
		public Identifiers.IdValue ItemAcceptedByHandId
		{
			get { return (Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ItemAcceptedByHandID"); }
		}
		#endregion ItemAcceptedByHandId : IdValue
		#region AcceptedDate : DateValue - Дата принятия
		public Dates.DateValue AcceptedDate
		{
			get { return (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AcceptedDate"); }
		}
		#endregion AcceptedDate : DateValue - Дата принятия
		#region SchetActItem : BillingItems.SchetActItem - Объект принятия
		public BillingItems.SchetActItem SchetActItem
		{
			get { return (BillingItems.SchetActItem)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetActItem")); }
			// Assigning passes the entity to the value writer together with the SchetActItem
			// column value fetched for this record.
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetActItem"), value); }
		}
		#endregion SchetActItem : BillingItems.SchetActItem - Объект принятия
		#region Users : Insurance5.UserRecord - Пользователь, принявший объекта оператора
		public Insurance5.UserRecord Users
		{
			// Users holds a single UserRecord despite its plural name; the cast throws if the
			// converted entity is of another type.
			get { return (Insurance5.UserRecord)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Users")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Users"), value); }
		}
		#endregion Users : Insurance5.UserRecord - Пользователь, принявший объекта оператора

		#endregion Свойства полей
	}
    #endregion Side class
}
