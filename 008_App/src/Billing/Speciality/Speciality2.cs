namespace Billing.Speciality {
    
    
    
    [global::System.Serializable()]
    public partial class Speciality2 : Persistence.PersistentObject {
        /// <summary>
        /// Creates a speciality entity bound to the reference table IDES.V004_SPECIALITY. Every
        /// member here is read-only.
        /// </summary>
        public Speciality2() : 
                base("IDES.V004_SPECIALITY") {
        }
        
        /// <summary>
        /// Lets a subclass bind the same shape to another data object name.
        /// </summary>
        protected Speciality2(string DataName) : 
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
        protected Speciality2(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Needed for the Serializable attribute; the base class restores the state.
        /// </summary>
        protected Speciality2(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Builds the view for an existing row identified by key.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) {
            return Core.Holders.SpecialityLoader.Create(definition, partition, key);
        }
        
        /// <summary>
        /// Builds the view for a new entity from its identity.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery() {
            return Core.Holders.SpecialityFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        
        /// <summary>
		/// This property corresponds to the field V004_SPECIALITY.IDMSP.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Identifiers2.IdValue MspId() {
            return ((Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IDMSP")));
        }
        
        /// <summary>
		/// This property corresponds to the field V004_SPECIALITY.MSPNAME.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Quantities.TextValue MspName() {
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MSPNAME")));
        }
        
        /// <summary>
		/// This property corresponds to the field V004_SPECIALITY.DATEBEG.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Dates.DateValue DateBegin() {
            // Together with DATEEND, this gives the period during which the speciality entry
            // applies.
            return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATEBEG")));
        }
        
        /// <summary>
		/// This property corresponds to the field V004_SPECIALITY.DATEEND.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Dates.DateValue DateEnd() {
            return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATEEND")));
        }
        
        /// <summary>
        /// Column keys use the upper-case table column names; they must match the accessor strings
        /// exactly.
        /// </summary>
        static Speciality2() {
            MspIdKey = Core.Holders.ColumnKeyProvider.GetColumn("IDMSP");
            MspNameKey = Core.Holders.ColumnKeyProvider.GetColumn("MSPNAME");
            DateBeginKey = Core.Holders.ColumnKeyProvider.GetColumn("DATEBEG");
            DateEndKey = Core.Holders.ColumnKeyProvider.GetColumn("DATEEND");
        }
    }
}
