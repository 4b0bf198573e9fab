/*
 * Specialises the criteria item for a check by layout code. It keeps the CriteriaItem columns and
 * adds one text column, Source, which is read the same way as the base item's columns.
 */
namespace CriteriaItemCodes
{
    using System;
    using System.Runtime.Serialization;
    
    #region Side class

    /// <summary>
    /// Код макета проверяемого МЭС
    /// </summary>
    [Serializable()]			
	public partial class CriteriaItemCode : CriteriaItems.CriteriaItem
	{
		/// <summary>
		/// Passes its own data name through CriteriaItem's string constructor, so the object is
		/// bound to the code-item data rather than the base item's.
		/// </summary>
		public CriteriaItemCode() : base("IDES.CRITERIA_ITEM_CODE")
		{}

		protected CriteriaItemCode(string DataName) : base(DataName)	{}

        protected CriteriaItemCode(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CriteriaItemCode(SerializationInfo info, StreamingContext context) : base(info,context) { }

		static CriteriaItemCode()
		{
			SourceKey = Core.Holders.ColumnKeyProvider.GetColumn("Source");
		}

		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition p, object pkValue)
		{
			return Core.Holders.CriteriaItemCodeKeyQuery.Create(od, p, pkValue);
		}

		/// <summary>
		/// Replaces the base item's identity query, so identity lookups for this subtype go through
		/// the code-item query.
		/// </summary>
		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return Core.Holders.CriteriaItemCodeSelfQuery.Create(Core.Holders.Context.GetIdentity(this));
		}

		#region Свойства полей

		#region Source : TextValue - Код макета
		public Quantities.TextValue Source
		{
			get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Source"); }
		}
		#endregion Source : TextValue - Код макета

		#endregion Свойства полей
	}
    #endregion Side class
}
