/*
 * Maps a criterion that is checked by an expression. It adds a condition text, a layout-code flag
 * and a link to the expertise error on top of the CriteriaItem columns. Its data name is passed to
 * CriteriaItem's string constructor, and both query overrides replace the base item's queries so
 * loads use the lexem queries.
 */
namespace CriteriaLexems
{
    using System;
    using System.Runtime.Serialization;
    
    #region Side class

    /// <summary>
    /// Структурная проверка лексемой
    /// </summary>
    [Serializable()]			
	public partial class CriteriaItemLexem : CriteriaItems.CriteriaItem
	{
		public CriteriaItemLexem() : base("IDES.CRITERIA_ITEM_LEXEM")
		{}

		protected CriteriaItemLexem(string DataName) : base(DataName)	{}

        protected CriteriaItemLexem(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CriteriaItemLexem(SerializationInfo info, StreamingContext context) : base(info,context) { }

		static CriteriaItemLexem()
		{
			// Resolves only the three columns this subtype adds; the inherited columns are
			// resolved in CriteriaItem's static constructor.
			ConditionKey = Core.Holders.ColumnKeyProvider.GetColumn("Condition");
			MakeCodeKey = Core.Holders.ColumnKeyProvider.GetColumn("MakeCode");
			ExpertiseErrorKey = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseError");
		}

		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition p, object pkValue)
		{
			return Core.Holders.CriteriaItemLexemKeyQuery.Create(od, p, pkValue);
		}

		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return Core.Holders.CriteriaItemLexemSelfQuery.Create(Core.Holders.Context.GetIdentity(this));
		}

		#region Свойства полей

		#region Condition : TextValue - Условие проверки
		/// <summary>
		/// This Condition is read from the lexem record itself, not from the group's Condition that
		/// CriteriaGroup parses into its Lexem.
		/// </summary>
		public Quantities.TextValue Condition
		{
			get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Condition"); }
		}
		#endregion Condition : TextValue - Условие проверки
		#region MakeCode : BoolValue - Код макета МА
		public Flags.BoolValue MakeCode
		{
			get { return (Flags.BoolValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MakeCode"); }
		}
		#endregion MakeCode : BoolValue - Код макета МА
		#region ExpertiseError : ExpertiseErrors.ExpertiseError - Код ошибки
		public ExpertiseErrors.ExpertiseError ExpertiseError
		{
			// The error reference goes through the converter, so the getter returns an
			// ExpertiseError entity; assigning passes the value through the value writer.
			get { return (ExpertiseErrors.ExpertiseError)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseError")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseError"), value); }
		}
		#endregion ExpertiseError : ExpertiseErrors.ExpertiseError - Код ошибки

		#endregion Свойства полей
	}
    #endregion Side class
}
