/*
 * Persistent entity for one rule record, whose columns are a name, a target path, an assignment
 * expression, a description, an active flag, an activation order, an edit type and a linked
 * initiator entity. A static constructor resolves the column keys once, and loading and identity
 * registration go through SumMovementRuleLoader and SumMovementRuleRegistrar. New rules start
 * inactive with activation order zero. Validation adds an error when a non-empty PathToEdit fails
 * to parse. The two Parsed methods parse the stored text on first request and keep the result for
 * later calls.
 */
using System;
using System.Runtime.Serialization;

using Core.Holders;
using Definitions;
using Sessions;
using Collections2;
using Identifiers;
using Quantities;
using Flags;
using ActCatalog;
using Columns;
using Validation;
using ValidationResults;
using Persistence;

namespace App.Ides.Rules
{
	/// <summary>
	///  Сущность "Правило генерации движения по счету"
	/// </summary>
    [Serializable]
	public partial class SumMovementRule : PersistentObject
	{
        #region Конструкторы


		/// <summary>
		/// Binds a new instance to the data name "IDES.SUM_MOVEMENT_RULE"; the string overload
		/// below lets a subclass supply its own name.
		/// </summary>
		public SumMovementRule() : base("IDES.SUM_MOVEMENT_RULE")
		{
		}
		protected SumMovementRule(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Builds an instance for a given definition, partition and primary key, the same three
		/// values that CreateQuery hands to the loader.
		/// </summary>
		protected SumMovementRule(EntityDefinition owner, Partition apartment, object pkValue) : base(owner, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialization constructor that the [Serializable] pattern uses to rebuild an instance
		/// from SerializationInfo.
		/// </summary>
		protected SumMovementRule(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Runs once per type before first use and resolves each column key by its column name, so
		/// later code can refer to columns through these keys.
		/// </summary>
		static SumMovementRule()
		{
			SumMovementRuleIdColumn = ColumnKeyProvider.GetColumn("SumMovementRuleID");
			NameColumn = ColumnKeyProvider.GetColumn("Name");
			PathToEditColumn = ColumnKeyProvider.GetColumn("PathToEdit");
			AssignValueLexemColumn = ColumnKeyProvider.GetColumn("AssignValueLexem");
			RuleDescriptionColumn = ColumnKeyProvider.GetColumn("RuleDescription");
			ActiveRuleColumn = ColumnKeyProvider.GetColumn("ActiveRule");
			ActivationOrderColumn = ColumnKeyProvider.GetColumn("ActivationOrder");
			EditTypeColumn = ColumnKeyProvider.GetColumn("EditType");
			MovementInitiationEntityColumn = ColumnKeyProvider.GetColumn("MovementInitiationEntity");
		}

		#endregion Конструкторы
        
		#region Методы

		#region Виртуальные методы

		protected override QueryResult CreateQuery(EntityDefinition f, Partition apartment, object pkValue)
		{
			// Passes the definition, partition and key unchanged to the loader.
			return SumMovementRuleLoader.Load(f, apartment, pkValue);
		}

		protected override QueryResult CreateIdentityQuery()
		{
			// Registration uses the identity that Context reports for this instance.
			return SumMovementRuleRegistrar.Register(Context.GetIdentity(this));
		}

		protected override void InitializeDefaults()
		{
			// Shared entity defaults are applied first, and the two writes below then set the
			// rule-specific defaults.
			EntityDefaults.SetDefaults(this);
            {
                // A new rule is inactive until ActiveRule is set, and its ActivationOrder starts
                // at 0.
                BoolValueWriter.SetDefault(ActiveRuleAccessor.Get(this), false);
                IdValueWriter.SetDefault(ActivationOrderAccessor.Get(this), 0);
            }
		}

		protected override ValidationResult Validate(ValidationContext context)
		{
            // Starts from the generic entity validation result, and any path error is added to
            // that same result.
            ValidationResult @as = EntityValidation.Validate(this, context);
            // An empty PathToEdit skips parsing entirely, so an empty path passes this check.
            if (!EmptyChecks.IsEmpty(RuleFieldAccessor.GetPathToEdit(this)))
            {
                try
                {
                    // The parse result is discarded; only whether conversion or parsing throws
                    // matters here.
                    PathParser.Parse(TextConverter.ToText(RuleFieldAccessor.GetPathToEdit(this)));
                }
                catch
                {
                    // Any exception becomes an error on the PathToEdit column instead of
                    // propagating, and validation then continues normally.
                    ValidationErrors.Add(@as, this, PathToEditColumn, "Неверный путь до атрибута");
                }
            }
            return @as;
        }

		#endregion Виртуальные методы

		#region Свойства
		/// <summary>
		/// Свойство [SumMovementRuleID] - ID правила генерации движения по счету
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public IdValue SumMovementRuleId() { return (IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumMovementRuleID"); }

		/// <summary>
		/// Свойство [Name] - Наименование
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public TextValue Name() { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Name"); }

		/// <summary>
		/// Свойство [PathToEdit] - путь до свойства
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public TextValue PathToEdit() { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "PathToEdit"); }

		/// <summary>
		/// Свойство [AssignValueLexem] - выражение для присвоения значения
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public TextValue AssignValueLexeme() { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AssignValueLexem"); }

		/// <summary>
		/// Свойство [RuleDescription] - замечания и комментарии
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public TextValue RuleDescription() { return (TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "RuleDescription"); }

		/// <summary>
		/// Свойство [ActiveRule] - дееспособность
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public BoolValue ActiveRule() { return (BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActiveRule"); }

		/// <summary>
		/// Свойство [ActivationOrder] - порядок запуска
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public Identifiers2.IdValue ActivationOrder() { return (Identifiers2.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ActivationOrder"); }

		/// <summary>
		/// Свойство [EditType] - реквизит
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public CodeValue EditType() { return (CodeValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EditType"); }

		/// <summary>
		/// Свойство [MovementInitiationEntity] - сущность-инициатор движения
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public App.Movements.MovementInitiation MovementInitiationEntity() 
		{ 
			// The raw column value is turned into a MovementInitiation entity by Converter, and
			// the cast throws if Converter returns another type.
			return (App.Movements.MovementInitiation)Converter.ToEntity(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MovementInitiationEntity")); 
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetMovementInitiationEntity(App.Movements.MovementInitiation value) 
		{ 
			// Writes through the same column holder that the getter reads, so the getter sees the
			// new value after this call.
			ValueWriter.SetValue(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MovementInitiationEntity"), value); 
		}

		#endregion Свойства

		#region Путь до редактируемого свойства

		[System.Runtime.CompilerServices.SpecialName]
		public GEst.Expression.Path ParsedPathToEdit()
		{
			// Parses only when nothing is cached yet and the text is both assigned and non-empty;
			// otherwise it returns the cached value, or null if nothing was ever parsed.
			if (parsedPathToEdit == null && NullChecks.IsAssigned(RuleFieldAccessor.GetPathToEdit(this)) && !EmptyChecks.IsEmpty(RuleFieldAccessor.GetPathToEdit(this)))
			{
				// Once set, this field is returned on every later call without reparsing the
				// stored text.
				parsedPathToEdit = PathParser.Parse(TextConverter.ToText(RuleFieldAccessor.GetPathToEdit(this)));
			}
			return parsedPathToEdit;
		}

		#endregion Путь до редактируемого свойства
		
		#region Решаемый лексем для присваивания значения

		[System.Runtime.CompilerServices.SpecialName]
		public ColumnKey ParsedAssignValueLexeme()
		{
			if (parsedAssignValueLexeme == null && NullChecks.IsAssigned(RuleFieldAccessor.GetAssignValueLexeme(this)) && !EmptyChecks.IsEmpty(RuleFieldAccessor.GetAssignValueLexeme(this)))
			{
				// The parser result is cast to ColumnKey, so an expression that parses to any
				// other type throws InvalidCastException here.
				parsedAssignValueLexeme = (ColumnKey)LexemeParser.Parse(TextConverter.ToText(RuleFieldAccessor.GetAssignValueLexeme(this)));
			}
			return parsedAssignValueLexeme;
		}

		#endregion Решаемый лексем для присваивания значения

		#endregion Методы
    }
    
}
