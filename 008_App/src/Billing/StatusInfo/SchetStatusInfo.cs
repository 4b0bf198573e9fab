namespace Billing.StatusInfo {
    
    
    
    [global::System.Serializable()]
    public partial class SchetStatusInfo : Persistence.PersistentObject {
        /// <summary>
        /// Creates a new entity bound to the IDES.SCHET_STATUS_INFO data object. Each row records
        /// one status of an invoice together with the user who set it and the moment it was set.
        /// </summary>
        public SchetStatusInfo() : 
                base("IDES.SCHET_STATUS_INFO") {
        }
        
        /// <summary>
        /// Lets a subclass bind the same entity shape to a different data object name.
        /// </summary>
        protected SchetStatusInfo(string DataName) : 
                base(DataName) {
        }
        
        /// <summary>
		/// This constructor is used internally to create 
		/// the entity wrapper around already available data 
		/// object. For internal use only.
		/// </summary>
        /// <param name="od">
		/// A VCL.Core.Data.IObjectDirector object representing an actual database connection.
		/// </param>
        /// <param name="apartment">
		/// An object representing the writer account. Cannot be null.
		/// </param>
        /// <param name="pkValue">
		/// A primary key value.
		/// </param>
        protected SchetStatusInfo(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Needed because the class is marked Serializable; the base class restores the record
        /// state from the stream.
        /// </summary>
        protected SchetStatusInfo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Builds the view for an existing row identified by key within the given partition.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) {
            return Core.Holders.SchetStatusInfoLoader.Create(definition, partition, key);
        }
        
        /// <summary>
        /// Builds the view for a new, unsaved entity from this object's identity.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery() {
            return Core.Holders.SchetStatusInfoFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        
        /// <summary>
		/// This property corresponds to the field SCHET_STATUS_INFO.SchetStatusInfoID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Identifiers.IdValue StatusInfoId() {
            return ((Identifiers.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetStatusInfoID")));
        }
        
        /// <summary>
		/// This property corresponds to the field SCHET_STATUS_INFO.InfoDateTime.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Dates.DateValue InfoDateTime() {
            return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InfoDateTime")));
        }
        
        /// <summary>
		/// This property corresponds to the field SCHET_STATUS_INFO.SchetStatus.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public ActCatalog.CodeValue SchetStatus() {
            return ((ActCatalog.CodeValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetStatus")));
        }
        
        /// <summary>
		/// This property corresponds to the field SCHET_STATUS_INFO.SchetID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Billing2.Invoice Schet() {
            // The column is read by the relation name "Schet" rather than "SchetID" and converted
            // to the invoice entity, so the raw value is a reference and not a plain key.
            return ((Billing2.Invoice)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Schet"))));
        }
        
        /// <summary>
		/// This property corresponds to the field SCHET_STATUS_INFO.SchetID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void Schet(Billing2.Invoice value) {
            // Writes the invoice reference through the column value object, so the change is
            // tracked by the record rather than stored on this wrapper.
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Schet"), value);
        }
        
        /// <summary>
		/// This property corresponds to the field SCHET_STATUS_INFO.UserID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Insurance5.UserRecord Users() {
            // The user is resolved as an entity from the "Users" relation column; the documented
            // field is UserID.
            return ((Insurance5.UserRecord)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Users"))));
        }
        
        /// <summary>
		/// This property corresponds to the field SCHET_STATUS_INFO.UserID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void Users(Insurance5.UserRecord value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Users"), value);
        }
        
        /// <summary>
		/// Defines database commands an object has.
		/// </summary>
        /// <param name="builder">
		/// A object representation of an SQL builder object, which the translator will be initialized with.
		/// </param>
        /// <param name="query">
		/// Specifies the object which commands will be translated.
		/// </param>
        /// <param name="indexName">
		/// A name of the index the command is built upon.
		/// </param>
        /// <param name="context">
		/// A transformation schema to apply during command translation.
		/// </param>
        public override void DefineCommands(Commands.CommandBuilder builder, Collections2.QueryResult query, string indexName, Translation.CommandContext context) {
            // The base commands must be defined first; the three registrations that follow are
            // applied to the builder that this call has prepared.
            Core.Holders.CommandDefiner.DefineBase(this, builder, query, indexName, context);
            Core.Holders.CommandRegistrar.Apply(builder, Collections2.QueryResult.FirstCommand);
            Core.Holders.CommandRegistrar.Apply(builder, Collections2.QueryResult.SecondCommand);
            Core.Holders.CommandRegistrar.Apply(builder, Collections2.QueryResult.ThirdCommand);
        }
        
        /// <summary>
        /// Column keys are resolved once per type. The names must match those used by the accessors
        /// above, or the keys will point at different columns.
        /// </summary>
        static SchetStatusInfo() {
            StatusInfoIdKey = Core.Holders.ColumnKeyProvider.GetColumn("SchetStatusInfoID");
            InfoDateTimeKey = Core.Holders.ColumnKeyProvider.GetColumn("InfoDateTime");
            SchetStatusKey = Core.Holders.ColumnKeyProvider.GetColumn("SchetStatus");
            SchetKey = Core.Holders.ColumnKeyProvider.GetColumn("Schet");
            UsersKey = Core.Holders.ColumnKeyProvider.GetColumn("Users");
        }
    }
}
