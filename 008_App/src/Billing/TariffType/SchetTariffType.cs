namespace Billing.TariffType {
    
    
    
    [global::System.Serializable()]
    public partial class SchetTariffType : Persistence.PersistentObject {
        /// <summary>
        /// Creates a new tariff type entity bound to IDES.SCHET_TARIFF_TYPE. A tariff type carries
        /// a name and the prefix used for invoice numbers.
        /// </summary>
        public SchetTariffType() : 
                base("IDES.SCHET_TARIFF_TYPE") {
        }
        
        /// <summary>
        /// Lets a subclass bind the same shape to another data object name.
        /// </summary>
        protected SchetTariffType(string DataName) : 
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
        protected SchetTariffType(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Needed for the Serializable attribute; the base class restores the state.
        /// </summary>
        protected SchetTariffType(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Builds the view for an existing row identified by key.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) {
            return Core.Holders.SchetTariffTypeLoader.Create(definition, partition, key);
        }
        
        /// <summary>
        /// Builds the view for a new entity from its identity.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery() {
            return Core.Holders.SchetTariffTypeFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        
        /// <summary>
		/// This property corresponds to the field SCHET_TARIFF_TYPE.SchetTariffTypeID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Identifiers2.IdValue TariffTypeId() {
            return ((Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetTariffTypeID")));
        }
        
        /// <summary>
		/// This property corresponds to the field SCHET_TARIFF_TYPE.Name.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Quantities.TextValue Name() {
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Name")));
        }
        
        /// <summary>
		/// This property corresponds to the field SCHET_TARIFF_TYPE.SchetPrefix.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Quantities.TextValue SchetPrefix() {
            // The prefix is exposed read-only; this class has no setter for it.
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetPrefix")));
        }
        
        /// <summary>
        /// Column keys are resolved once per type. The names must match the accessor strings above.
        /// </summary>
        static SchetTariffType() {
            TariffTypeIdKey = Core.Holders.ColumnKeyProvider.GetColumn("SchetTariffTypeID");
            NameKey = Core.Holders.ColumnKeyProvider.GetColumn("Name");
            SchetPrefixKey = Core.Holders.ColumnKeyProvider.GetColumn("SchetPrefix");
        }
    }
}
