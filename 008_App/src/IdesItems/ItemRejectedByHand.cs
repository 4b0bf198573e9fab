/*
 * Maps one row of the IDES.ITEM_REJECTED_BY_HAND data source onto typed accessors. The static
 * constructor resolves column keys once for the type. The constructors pass either the data-source
 * name or a definition, partition and key to the base class. The two query overrides tell the base
 * how to load the row, and each accessor reads its column from the current record by name and
 * casts it. New instances start with the session user and the current time.
 */
using System;
using System.Runtime.Serialization;
using IdesTerrors;
using Core.Holders;
using IdesItems;
using Definitions;
using Insurance5;
using Collections2;
using Sessions;
using Identifiers;
using Dates;
using App.Billing.Claims;

namespace IdesItems
{
	[Serializable]
	public partial class ItemRejectedByHand : Persistence.PersistentObject
	{
		/// <summary>
		/// A static constructor runs once before the type is first used, so the column keys are set
		/// before any instance exists.
		/// </summary>
		static ItemRejectedByHand()
		{
			ItemRejectedByHandIdColumn = ColumnKeyProvider.GetColumn("ItemRejectedByHandID");
			MakeDateColumn = ColumnKeyProvider.GetColumn("MakeDate");
			UsersColumn = ColumnKeyProvider.GetColumn("Users");
			SchetSluchColumn = ColumnKeyProvider.GetColumn("SchetSluch");
		}

		public ItemRejectedByHand() : base("IDES.ITEM_REJECTED_BY_HAND") {
		}

		protected ItemRejectedByHand(string DataName) : base(DataName) {
		}

		protected ItemRejectedByHand(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue) {
		}

		protected ItemRejectedByHand(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>
		/// The base class calls this to load a row by primary key; the selector must return the
		/// columns the accessors below read.
		/// </summary>
		protected override QueryResult CreateQuery(EntityDefinition definition, Partition partition, object primaryKey) {
			return ItemRejectedByHandSelector.Select(definition, partition, primaryKey);
		}

		protected override QueryResult CreateIdentityQuery() {
			return ItemRejectedByHandKeySelector.Select(Context.GetIdentity(this));
		}

		public IdValue ItemRejectedByHandId() {
			return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ItemRejectedByHandID");
		}

		public DateValue MakeDate() {
			return (DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MakeDate");
		}

		/// <summary>
		/// The stored column value goes through Converter.ToEntity before the cast, so a value that
		/// does not convert to a UserRecord throws InvalidCastException.
		/// </summary>
		public UserRecord GetUsers() {
			return (UserRecord)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"));
		}

		public void SetUsers(UserRecord value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
		}

		public BillingCase GetSchetSluch() {
			return (BillingCase)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"));
		}

		public void SetSchetSluch(BillingCase value) {
			ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluch"), value);
		}

		/// <summary>
		/// Base initialization runs first and the two defaults are written after it. DateTime.Now
		/// is local time, not UTC.
		/// </summary>
		protected override void InitializeDefaults() {
			EntityInitializer.Initialize(this);
			ItemRejectedByHandWriter.SetUsers(this, UserSession.GetCurrentUser());
			DateWriter.SetValue(ItemRejectedByHandReader.MakeDate(this), DateTime.Now);
		}
	}
}
