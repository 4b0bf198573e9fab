/*
 * Exposes a persistent record stored under IDES.MOVEMENT_INITIATION_ENTITY whose two text columns,
 * PathToSum and PathToRest, hold attribute paths that PathParser parses in two places. Validate
 * parses each non-empty path only to see whether parsing throws, and records a failure as an error
 * on that path's column. ParsedPathToSum and ParsedPathToRest parse on first demand and keep the
 * result in private fields. GetRequiredAttributes adds both path columns when the request is a
 * validation context, so the attribute set for validation includes the columns Validate reads.
 * Defaults give empty paths and an activation order of 0, and the command set drops add and
 * delete.
 */
namespace App.Movements
{
   [System.Serializable()]
   public partial class MovementInitiation : Persistence.PersistentObject
   {
      public MovementInitiation() : base("IDES.MOVEMENT_INITIATION_ENTITY")
      {
      }

      protected MovementInitiation(string DataName): base(DataName)
      {
      }

      protected MovementInitiation(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
      {
      }

      protected MovementInitiation(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }

      protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
      {
         return Core.Holders.MovementInitiationFieldSource.Create(definition, partition, key);
      }

      protected override Collections2.QueryResult CreateIdentityQuery()
      {
         return Core.Holders.MovementInitiationIdentitySource.Create(Core.Holders.Context.GetIdentity(this));
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Identifiers.IdValue MovementInitiationEntityID()
      {
         return (Identifiers.IdValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MovementInitiationEntityID");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Quantities.TextValue PathToSum()
      {
         return (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PathToSum");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Quantities.TextValue PathToRest()
      {
         return (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PathToRest");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Identifiers2.IdValue ActivationOrder()
      {
         // ActivationOrder is read as an Identifiers2.IdValue, while InitializeDefaults writes its
         // 0 through OrderValueWriter.
         return (Identifiers2.IdValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ActivationOrder");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public App.MovementTypes.MovementType MovementType()
      {
         // This converts the raw reference column to an entity; the cast throws
         // InvalidCastException if the column resolves to a type that is not a MovementType.
         return (App.MovementTypes.MovementType) Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MovementType"));
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public void SetMovementType(App.MovementTypes.MovementType value)
      {
         Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MovementType"), value);
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Acts.ActCollection SumMovementRules()
      {
         return (Acts.ActCollection) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SumMovementRules");
      }

      protected override void InitializeDefaults()
      {
         Core.Holders.EntityInitializer.InitializeEntity(this);
         // Both paths start as empty strings rather than unset, and the activation order starts at
         // 0, all after the shared entity initialisation.
         Core.Holders.TextValueWriter.SetValue(Core.Holders.MovementInitiationPaths.PathToSum(this), string.Empty);
         Core.Holders.TextValueWriter.SetValue(Core.Holders.MovementInitiationPaths.PathToRest(this), string.Empty);
         Core.Holders.OrderValueWriter.SetValue(Core.Holders.MovementInitiationOrder.ActivationOrder(this), 0);
      }

      public override Attributes.AttributeSet GetRequiredAttributes(AttributeRequests.AttributeRequest request)
      {
         Attributes.AttributeSet attributes = Core.Holders.RequiredAttributes.GetDefault(this, request);
         // Only validation requests get the extra columns; any other request gets the default set
         // back unchanged.
         if (request is Validation.ValidationContext)
         {
            Core.Holders.AttributeSetBuilder.Add(attributes, PathToSumColumn);
            Core.Holders.AttributeSetBuilder.Add(attributes, PathToRestColumn);
         }
         return attributes;
      }

      protected override ValidationResults.ValidationResult Validate(Validation.ValidationContext context)
      {
         // Path errors are appended to the result of the shared entity validation, so both kinds
         // of error are reported together.
         ValidationResults.ValidationResult result = Core.Holders.EntityValidator.ValidateEntity(this, context);
         // An empty path is skipped and so is never an error; only text that is present gets
         // checked.
         if (!Core.Holders.TextValueEmptiness.IsEmpty(Core.Holders.MovementInitiationPaths.PathToSum(this)))
            try
            {
               // The parsed path is discarded and only whether parsing throws matters; the bare
               // catch turns any exception into a validation error on PathToSum carrying the fixed
               // message text.
               Core.Holders.PathParser.Parse(Core.Holders.TextConverter.ToText(Core.Holders.MovementInitiationPaths.PathToSum(this)));
            }
            catch
            {
               Core.Holders.ValidationErrors.Add(result, this, PathToSumColumn, "Неверный путь до атрибута");
            }
         // PathToRest is checked independently of PathToSum, so both columns can carry an error in
         // the same result.
         if (!Core.Holders.TextValueEmptiness.IsEmpty(Core.Holders.MovementInitiationPaths.PathToRest(this)))
            try
            {
               Core.Holders.PathParser.Parse(Core.Holders.TextConverter.ToText(Core.Holders.MovementInitiationPaths.PathToRest(this)));
            }
            catch
            {
               Core.Holders.ValidationErrors.Add(result, this, PathToRestColumn, "Неверный путь до атрибута");
            }
         return result;
      }

      public override void DefineCommands(CommandBuilders.CommandBuilder commands, Collections2.QueryResult source, string name, CommandContexts.CommandContext context)
      {
         Core.Holders.StandardCommands.Define(this, commands, source, name, context);
         // Add and delete are removed after the standard set is built, which leaves the other
         // standard commands in place.
         Core.Holders.CommandRemover.Remove(commands, Collections2.QueryResult.AddCommand);
         Core.Holders.CommandRemover.Remove(commands, Collections2.QueryResult.DeleteCommand);
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public GEst.Expression.Path ParsedPathToSum()
      {
         // Parsing happens only while the cache is null and the text exists and is not empty;
         // otherwise the cached value is returned, and it stays null while no path is set. For
         // example, with PathToSum empty, the first call and every later call return null without
         // parsing. Unlike in Validate, a parse exception here is not caught and reaches the
         // caller.
         if (Core.Holders.PathComparer.AreEqual(parsedPathToSum, null) && Core.Holders.TextValuePresence.Exists(Core.Holders.MovementInitiationPaths.PathToSum(this)) && !Core.Holders.TextValueEmptiness.IsEmpty(Core.Holders.MovementInitiationPaths.PathToSum(this)))
            parsedPathToSum = Core.Holders.PathParser.Parse(Core.Holders.TextConverter.ToText(Core.Holders.MovementInitiationPaths.PathToSum(this)));
         return parsedPathToSum;
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public GEst.Expression.Path ParsedPathToRest()
      {
         // This applies the same lazy parse and cache as ParsedPathToSum to PathToRest and its own
         // field.
         if (Core.Holders.PathComparer.AreEqual(parsedPathToRest, null) && Core.Holders.TextValuePresence.Exists(Core.Holders.MovementInitiationPaths.PathToRest(this)) && !Core.Holders.TextValueEmptiness.IsEmpty(Core.Holders.MovementInitiationPaths.PathToRest(this)))
            parsedPathToRest = Core.Holders.PathParser.Parse(Core.Holders.TextConverter.ToText(Core.Holders.MovementInitiationPaths.PathToRest(this)));
         return parsedPathToRest;
      }

      /// <summary>
      /// These are per-instance caches filled only by the two Parsed accessors; nothing else in
      /// this class assigns them.
      /// </summary>
      private GEst.Expression.Path parsedPathToSum;
      private GEst.Expression.Path parsedPathToRest;

      private static readonly Columns.ColumnDefinition MovementInitiationEntityIDColumn = Core.Holders.ColumnKeyProvider.GetColumn("MovementInitiationEntityID");
      private static readonly Columns.ColumnDefinition PathToSumColumn = Core.Holders.ColumnKeyProvider.GetColumn("PathToSum");
      private static readonly Columns.ColumnDefinition PathToRestColumn = Core.Holders.ColumnKeyProvider.GetColumn("PathToRest");
      private static readonly Columns.ColumnDefinition ActivationOrderColumn = Core.Holders.ColumnKeyProvider.GetColumn("ActivationOrder");
      private static readonly Columns.ColumnDefinition MovementTypeColumn = Core.Holders.ColumnKeyProvider.GetColumn("MovementType");
      private static readonly Columns.ColumnDefinition SumMovementRulesColumn = Core.Holders.ColumnKeyProvider.GetColumn("SumMovementRules");
   }
}
