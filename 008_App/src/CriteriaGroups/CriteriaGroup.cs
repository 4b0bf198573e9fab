/*
 * Maps one stored criteria group record to typed properties. Every getter fetches this object's
 * record through the accessor, reads one named column and casts the value to the field's type.
 * Reference columns are converted to entities on read and written back through the value writer.
 * The static constructor resolves the column keys once, and the two query overrides let the
 * persistence base load the record by primary key or by this object's identity. Lexem parses the
 * Condition text into an expression and keeps the result for later calls.
 */
namespace CriteriaGroups
{
    using System;
    using System.Runtime.Serialization;
    
    #region Side class

    /// <summary>
    /// Группа критериев проверки структурного контроля
    /// </summary>
    [Serializable()]			
	public partial class CriteriaGroup : Persistence.PersistentObject
	{
		/// <summary>
		/// Creates a new group bound to the fixed group data name; derived types go through the
		/// string constructor to name their own data instead.
		/// </summary>
		public CriteriaGroup() : base("IDES.CRITERIA_GROUP")
		{}

		protected CriteriaGroup(string DataName) : base(DataName)	{}

        /// <summary>
        /// Used when an existing record is loaded: the definition, partition and primary key value
        /// are passed straight to the base.
        /// </summary>
        protected CriteriaGroup(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CriteriaGroup(SerializationInfo info, StreamingContext context) : base(info,context) { }

		/// <summary>
		/// Runs once before the type is first used, so the column keys are resolved before any
		/// instance reads a column.
		/// </summary>
		static CriteriaGroup()
		{
			CriteriaGroupIdKey = Core.Holders.ColumnKeyProvider.GetColumn("CriteriaGroupID");
			NameKey = Core.Holders.ColumnKeyProvider.GetColumn("Name");
			ConditionKey = Core.Holders.ColumnKeyProvider.GetColumn("Condition");
			ExpertiseTypeKey = Core.Holders.ColumnKeyProvider.GetColumn("ExpertiseType");
			EntitiesKey = Core.Holders.ColumnKeyProvider.GetColumn("Entities");
			ItemEntityKey = Core.Holders.ColumnKeyProvider.GetColumn("ItemEntity");
			CriteriaItemsKey = Core.Holders.ColumnKeyProvider.GetColumn("CriteriaItems");
		}

		protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition p, object pkValue)
		{
			return Core.Holders.CriteriaGroupKeyQuery.Create(od, p, pkValue);
		}

		protected override Collections2.QueryResult CreateIdentityQuery()
		{
			return Core.Holders.CriteriaGroupSelfQuery.Create(Core.Holders.Context.GetIdentity(this));
		}

		#region Свойства полей

		#region CriteriaGroupId : IdValue - Числовой идентификатор группы
		public Identifiers.IdValue CriteriaGroupId
		{
			// The explicit cast throws if the stored value is of another type; the other plain
			// column getters follow the same pattern.
			get { return (Identifiers.IdValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CriteriaGroupID"); }
		}
		#endregion CriteriaGroupId : IdValue - Числовой идентификатор группы
		#region Name : TextValue - Имя группы критериев
		public Quantities.TextValue Name
		{
			get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Name"); }
		}
		#endregion Name : TextValue - Имя группы критериев
		#region Condition : TextValue - Преднастроенный фильтр на случаи
		public Quantities.TextValue Condition
		{
			get { return (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Condition"); }
		}
		#endregion Condition : TextValue - Преднастроенный фильтр на случаи
		#region ExpertiseType : CodeValue - Тип экспертизы
		public ActCatalog.CodeValue ExpertiseType
		{
			get { return (ActCatalog.CodeValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ExpertiseType"); }
		}
		#endregion ExpertiseType : CodeValue - Тип экспертизы
		#region Entities : CSO.EntScheme - МЭС, к которой принадлежит группа критериев
		public CSO.EntScheme Entities
		{
			get { return (CSO.EntScheme)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Entities")); }
			// The setter passes the new entity to the value writer together with the column value
			// fetched for this record, instead of storing it on this instance.
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Entities"), value); }
		}
		#endregion Entities : CSO.EntScheme - МЭС, к которой принадлежит группа критериев
		#region ItemEntity : CSO.EntScheme
		public CSO.EntScheme ItemEntity
		{
			get { return (CSO.EntScheme)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ItemEntity")); }
			set { Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ItemEntity"), value); }
		}
		#endregion ItemEntity : CSO.EntScheme

		#endregion Свойства полей

		#region Свойства связанных таблиц
		#region CriteriaItems : Acts.LinkedItems - Связанные объекты
		public Acts.LinkedItems CriteriaItems
		{
			get
			{
				return (Acts.LinkedItems)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CriteriaItems");
			}
		}
		#endregion CriteriaItems : Acts.LinkedItems - Связанные объекты
		#endregion Свойства связанных таблиц

		#region Поля временных значений
		/// <summary>
		/// Лексема фильтра МЭС
		/// </summary>
		public GEst.Expression.Lexem Lexem
		{
			get
			{
				// Once a lexem is cached, this getter returns it without reading the condition
				// again.
				if (lexemCache != null)
                    return lexemCache;
				// An empty condition yields null and nothing is cached, so every later call checks
				// the condition again.
				if (Core.Holders.ValueChecks.IsEmpty(Core.Holders.ConditionReader.Read(this)))
					return null;
				// The condition is read a second time here and converted to text before parsing;
				// the cast to Lexem throws if the parser returns another kind of object.
				lexemCache = (GEst.Expression.Lexem)Core.Holders.ExpressionParser.Parse(Core.Holders.TextConverter.ToText(Core.Holders.ConditionReader.Read(this)));
				return lexemCache;
			}
		}
		#endregion Поля временных значений
	}
    #endregion Side class
}
