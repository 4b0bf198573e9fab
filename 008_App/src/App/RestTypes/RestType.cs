/*
 * Exposes a persistent record stored under IDES.REST_TYPE through typed accessors that read named
 * columns from the object's record. The RestTypeEntity reference is converted by
 * Converter.ToEntity on read and written through ValueWriter.Assign. It follows the same pattern
 * as MovementType but has no default-setting override in this class. Its DefineCommands likewise
 * replaces the standard add command, in the same position, with one bound to a rest-type handler.
 */
namespace App.RestTypes
{
   [System.Serializable()]
   public partial class RestType : Persistence.PersistentObject
   {
      /// <summary>
      /// The data name passed here selects the stored record type; the protected constructors
      /// forward the other creation paths to the base unchanged.
      /// </summary>
      public RestType() : base("IDES.REST_TYPE")
      {
      }

      protected RestType(string DataName): base(DataName)
      {
      }

      protected RestType(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
      {
      }

      protected RestType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }

      protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
      {
         return Core.Holders.RestTypeFieldSource.Create(definition, partition, key);
      }

      protected override Collections2.QueryResult CreateIdentityQuery()
      {
         return Core.Holders.RestTypeIdentitySource.Create(Core.Holders.Context.GetIdentity(this));
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Identifiers2.IdValue RestTypeID()
      {
         return (Identifiers2.IdValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "RestTypeID");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Quantities.TextValue Name()
      {
         return (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Name");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Quantities.TextValue RestDescription()
      {
         return (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "RestDescription");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Metadata.EntityType RestTypeEntity()
      {
         // A value of another entity type fails the cast at run time with InvalidCastException.
         return (Metadata.EntityType) Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "RestTypeEntity"));
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public void SetRestTypeEntity(Metadata.EntityType value)
      {
         Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "RestTypeEntity"), value);
      }

      public override void DefineCommands(CommandBuilders.CommandBuilder commands, Collections2.QueryResult source, string name, CommandContexts.CommandContext context)
      {
         Core.Holders.StandardCommands.Define(this, commands, source, name, context);
         // The index is read before removal so that the replacement keeps the original add
         // command's place in the list.
         int index = ((System.Collections.ObjectModel.Collection<CommandItems.CommandItem>) commands).IndexOf(Core.Holders.CommandFinder.Find(commands, Collections2.QueryResult.AddCommand));
         Core.Holders.CommandRemover.Remove(commands, Collections2.QueryResult.AddCommand);
         // The handler comes from CreateRestTypeHandler, which is the only difference from the
         // MovementType command set-up apart from the type itself.
         Core.Holders.CommandInserter.Insert(commands, index, Core.Holders.CommandFactory.Create(Collections2.QueryResult.AddCommand, Core.Holders.CommandHandlers.CreateRestTypeHandler()), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
      }

      /// <summary>
      /// Column definitions are resolved by name once, when the type is initialised, and must match
      /// the strings the accessors use.
      /// </summary>
      private static readonly Columns.ColumnDefinition RestTypeIDColumn = Core.Holders.ColumnKeyProvider.GetColumn("RestTypeID");
      private static readonly Columns.ColumnDefinition NameColumn = Core.Holders.ColumnKeyProvider.GetColumn("Name");
      private static readonly Columns.ColumnDefinition RestDescriptionColumn = Core.Holders.ColumnKeyProvider.GetColumn("RestDescription");
      private static readonly Columns.ColumnDefinition RestTypeEntityColumn = Core.Holders.ColumnKeyProvider.GetColumn("RestTypeEntity");
   }
}
