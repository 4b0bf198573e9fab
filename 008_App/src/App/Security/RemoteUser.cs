/*
 * Exposes a persistent record stored under IDES.REMOTE_USER with login and password text columns,
 * a creation date and two entity references, Contractor and Users. Each reference is read through
 * Converter.ToEntity and written through ValueWriter.Assign on the same column. Unlike the other
 * classes here, it is not declared partial. New instances get their defaults in three ordered
 * steps: the shared entity initialisation, then RemoteUserDefaults applied with the current
 * default settings, then MakeDate set to the current time.
 */
namespace App.Security
{
   [System.Serializable()]
   public class RemoteUser : Persistence.PersistentObject
   {
      /// <summary>
      /// Parameterless construction ties the object to its stored record type by data name; the
      /// protected constructors serve loading by key and deserialisation.
      /// </summary>
      public RemoteUser() : base("IDES.REMOTE_USER")
      {
      }

      protected RemoteUser(string DataName): base(DataName)
      {
      }

      protected RemoteUser(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
      {
      }

      protected RemoteUser(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }

      protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key)
      {
         return Core.Holders.RemoteUserFieldSource.Create(definition, partition, key);
      }

      protected override Collections2.QueryResult CreateIdentityQuery()
      {
         return Core.Holders.RemoteUserIdentitySource.Create(Core.Holders.Context.GetIdentity(this));
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Identifiers.IdValue RemoteUserID()
      {
         return (Identifiers.IdValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "RemoteUserID");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Quantities.TextValue Login()
      {
         return (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Login");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Quantities.TextValue Password()
      {
         return (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Password");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Dates.DateValue MakeDate()
      {
         // In this class, MakeDate is set only during default initialisation, and there is no
         // setter for it here.
         return (Dates.DateValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MakeDate");
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Contractors2.Contractor Contractor()
      {
         return (Contractors2.Contractor) Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Contractor"));
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public void SetContractor(Contractors2.Contractor value)
      {
         Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Contractor"), value);
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public Insurance5.UserRecord Users()
      {
         // Users resolves to a single Insurance5.UserRecord entity, converted and cast the same
         // way as Contractor.
         return (Insurance5.UserRecord) Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Users"));
      }

      [System.Runtime.CompilerServices.SpecialName()]
      public void SetUsers(Insurance5.UserRecord value)
      {
         // This assigns into the existing Users column value rather than replacing the column.
         Core.Holders.ValueWriter.Assign(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Users"), value);
      }

      protected override void InitializeDefaults()
      {
         Core.Holders.EntityInitializer.InitializeEntity(this);
         Core.Holders.RemoteUserDefaults.Apply(this, Core.Holders.DefaultSettings.Current());
         // DateTime.Now gives the local machine time including its time of day, and because this
         // is the last step it overrides any MakeDate that the earlier default steps might have
         // written.
         Core.Holders.DateValueWriter.SetValue(Core.Holders.RemoteUserMakeDate.Get(this), System.DateTime.Now);
      }

      /// <summary>
      /// Column definitions are looked up by name once per type and must stay in step with the
      /// string literals used by the accessors.
      /// </summary>
      private static readonly Columns.ColumnDefinition RemoteUserIDColumn = Core.Holders.ColumnKeyProvider.GetColumn("RemoteUserID");
      private static readonly Columns.ColumnDefinition LoginColumn = Core.Holders.ColumnKeyProvider.GetColumn("Login");
      private static readonly Columns.ColumnDefinition PasswordColumn = Core.Holders.ColumnKeyProvider.GetColumn("Password");
      private static readonly Columns.ColumnDefinition MakeDateColumn = Core.Holders.ColumnKeyProvider.GetColumn("MakeDate");
      private static readonly Columns.ColumnDefinition ContractorColumn = Core.Holders.ColumnKeyProvider.GetColumn("Contractor");
      private static readonly Columns.ColumnDefinition UsersColumn = Core.Holders.ColumnKeyProvider.GetColumn("Users");
   }
}
