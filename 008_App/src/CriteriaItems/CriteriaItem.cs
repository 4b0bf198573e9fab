/*
 * Maps a stored check criterion record with validity dates, a description and a link to its owning
 * criteria group. Each getter reads one named column from this object's record and casts it. The
 * group link is converted to an entity on read and written back through the value writer. The
 * class is the base of the code and lexem criterion types, which reach it through the string
 * constructor with their own data names and override the two query methods.
 */
namespace CriteriaItems
{
    using System;
    using System.Runtime.Serialization;
    
    #region Side class

    /// <summary>
    /// Критерии проверки МЭС
    /// </summary>
    [Serializable()]			
	public partial class CriteriaItem : Persistence.PersistentObject
	{
		public CriteriaItem() : base("IDES.CRITERIA_ITEM")
		{}

		/// <summary>
		/// Lets derived criterion types choose the data name; CriteriaItemCode and
		/// CriteriaItemLexem both call it.
		/// </summary>
		protected CriteriaItem(string DataName) : base(DataName)	{}

        protected CriteriaItem(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CriteriaItem(SerializationInfo info, StreamingContext context) : base(info,context) { }

		static CriteriaItem()
		{
			CriteriaItemIdKey = Core.Holders.ColumnKeyProvider.GetColumn("CriteriaItemID");
			DateBeginKey = Core.Holders.ColumnKeyProvider.GetColumn("DateBegin");
			DateEndKey = Core.Holders.ColumnKeyProvider.GetColumn("DateEnd");
			// The Description property reads the column named CIDescription, so the key and the
			// getter both use that name rather than Description.
			DescriptionKey = Core.Holders.ColumnKeyProvider.GetColumn("CIDescription");
			CriteriaGroupKey = Core.Holders.ColumnKeyProvider.GetColumn("CriteriaGroup");
		}

		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition p, object pkValue)
		{
			return Core.Holders.CriteriaItemKeyQuery.Create(od, p, pkValue);
		}

		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return Core.Holders.CriteriaItemSelfQuery.Create(Core.Holders.Context.GetIdentity(this));
		}

		#region Свойства полей

		#region CriteriaItemId : IdValue
		public Identifiers.IdValue CriteriaItemId
		{
			get { return (Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CriteriaItemID"); }
		}
		#endregion CriteriaItemId : IdValue
		#region DateBegin : DateValue - Дата начала
		public Dates.DateValue DateBegin
		{
			get { return (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DateBegin"); }
		}
		#endregion DateBegin : DateValue - Дата начала
		#region DateEnd : DateValue - Дата окончания
		public Dates.DateValue DateEnd
		{
			get { return (Dates.DateValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DateEnd"); }
		}
		#endregion DateEnd : DateValue - Дата окончания
		#region Description : TextValue - Смысловое описание критерия
		public Quantities.TextValue Description
		{
			get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CIDescription"); }
		}
		#endregion Description : TextValue - Смысловое описание критерия
		#region CriteriaGroup : CriteriaGroups.CriteriaGroup
		public CriteriaGroups.CriteriaGroup CriteriaGroup
		{
			// The converter turns the stored reference into an entity; the cast throws if that
			// entity is not a CriteriaGroup.
			get { return (CriteriaGroups.CriteriaGroup)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CriteriaGroup")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CriteriaGroup"), value); }
		}
		#endregion CriteriaGroup : CriteriaGroups.CriteriaGroup

		#endregion Свойства полей
	}
    #endregion Side class
}
