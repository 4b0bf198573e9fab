/*
 * Exposes a persistent record stored under the data name IDES.MOVEMENT_TYPE through typed
 * accessors. Each accessor fetches the object's record with Accessor.GetRecord, reads one column
 * by its string name and casts the result to that column's value type. The MovementTypeEntity
 * reference goes through Converter.ToEntity on read and ValueWriter.Assign on write, and both
 * address the same column name. The remaining members override PersistentObject hooks for building
 * queries, setting defaults and defining commands, and DefineCommands swaps the standard add
 * command for one bound to a movement-type handler.
 */
namespace App.MovementTypes
{
   [System.Serializable()]
   public partial class MovementType : Persistence.PersistentObject
   {
      /// <summary>
      /// New instances fix the data name here; the protected constructors pass a caller's data
      /// name, a definition with partition and key, or serialised state straight to the base class.
      /// </summary>
      public MovementType() : base("IDES.MOVEMENT_TYPE")
      {
      }

      protected MovementType(string DataName): base(DataName)
      {
      }

      protected MovementType(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
      {
      }

      protected MovementType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }

      protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
      {
         return Core.Holders.MovementTypeFieldSource.Create(definition, partition, key);
      }

      protected override Collections2.QueryResult CreateIdentityQuery()
      {
         return Core.Holders.MovementTypeIdentitySource.Create(Core.Holders.Context.GetIdentity(this));
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Identifiers2.IdValue MovementTypeID()
      {
         // Columns are looked up by string, so renaming a column means changing this literal, any
         // setter that uses it and the matching static column definition together; a column
         // holding another type fails the cast with InvalidCastException at run time.
         return (Identifiers2.IdValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MovementTypeID");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Quantities.TextValue Name()
      {
         return (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Name");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Quantities.TextValue MovementDescription()
      {
         return (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MovementDescription");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public ActCatalog.CodeValue EditType()
      {
         return (ActCatalog.CodeValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "EditType");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Metadata.EntityType MovementTypeEntity()
      {
         return (Metadata.EntityType) Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MovementTypeEntity"));
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public void SetMovementTypeEntity(Metadata.EntityType value)
      {
         // The setter does not replace the column; it hands the column value object returned by
         // GetColumnValue, together with the new entity, to ValueWriter.Assign.
         Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MovementTypeEntity"), value);
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Acts.ActCollection MovementInitiationEntitys()
      {
         return (Acts.ActCollection) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MovementInitiationEntitys");
      }

      protected override void InitializeDefaults()
      {
         Core.Holders.EntityInitializer.InitializeEntity(this);
         // This runs after the shared entity initialisation, so EditType code 0 is the last value
         // written during default setup.
         Core.Holders.CodeValueWriter.SetValue(Core.Holders.ParamHolder.EditType(this), 0);
      }

      public override void DefineCommands(CommandBuilders.CommandBuilder commands, Collections2.QueryResult source, string name, CommandContexts.CommandContext context)
      {
         Core.Holders.StandardCommands.Define(this, commands, source, name, context);
         // The add command's position is taken before it is removed so the replacement goes back
         // into the same slot: with commands [Add, Edit, Delete] the index is 0, and the new Add
         // is inserted at 0. Collection<T>.IndexOf yields -1 when the item returned by Find is not
         // in the list.
         int index = ((System.Collections.ObjectModel.Collection<CommandItems.CommandItem>) commands).IndexOf(Core.Holders.CommandFinder.Find(commands, Collections2.QueryResult.AddCommand));
         Core.Holders.CommandRemover.Remove(commands, Collections2.QueryResult.AddCommand);
         // The icon is named by assembly and embedded resource name, not by a file path.
         Core.Holders.CommandInserter.Insert(commands, index, Core.Holders.CommandFactory.Create(Collections2.QueryResult.AddCommand, Core.Holders.CommandHandlers.CreateMovementTypeHandler()), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
      }

      private static readonly Columns.ColumnDefinition MovementTypeIDColumn = Core.Holders.ColumnKeyProvider.GetColumn("MovementTypeID");
      private static readonly Columns.ColumnDefinition NameColumn = Core.Holders.ColumnKeyProvider.GetColumn("Name");
      private static readonly Columns.ColumnDefinition MovementDescriptionColumn = Core.Holders.ColumnKeyProvider.GetColumn("MovementDescription");
      private static readonly Columns.ColumnDefinition EditTypeColumn = Core.Holders.ColumnKeyProvider.GetColumn("EditType");
      private static readonly Columns.ColumnDefinition MovementTypeEntityColumn = Core.Holders.ColumnKeyProvider.GetColumn("MovementTypeEntity");
      private static readonly Columns.ColumnDefinition MovementInitiationEntitysColumn = Core.Holders.ColumnKeyProvider.GetColumn("MovementInitiationEntitys");
   }
}
