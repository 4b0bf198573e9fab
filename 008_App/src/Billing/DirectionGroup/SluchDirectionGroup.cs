namespace Billing.DirectionGroup {
    
    
    
    [global::System.Serializable()]
    public partial class SluchDirectionGroup : Persistence.PersistentObject {
        /// <summary>
        /// Creates a group entity bound to IDES.SLUCH_DIRECTION_GROUP. A group ties treatment cases
        /// to an invoice, an LPU contract link, a contract programme and a policy.
        /// </summary>
        public SluchDirectionGroup() : 
                base("IDES.SLUCH_DIRECTION_GROUP") {
        }
        
        /// <summary>
        /// Lets a subclass bind the same shape to another data object name.
        /// </summary>
        protected SluchDirectionGroup(string DataName) : 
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
        protected SluchDirectionGroup(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Needed for the Serializable attribute; the base class restores the state.
        /// </summary>
        protected SluchDirectionGroup(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Builds the view for an existing row identified by key.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) {
            return Core.Holders.SluchDirectionGroupLoader.Create(definition, partition, key);
        }
        
        /// <summary>
        /// Builds the view for a new entity from its identity.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery() {
            return Core.Holders.SluchDirectionGroupFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        
        /// <summary>
		/// This property corresponds to the field SLUCH_DIRECTION_GROUP.SluchDirectionGroupID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Quantities.TextValue SluchDirectionGroupId() {
            // The identifier is typed as text, not as an id value like the other entities, so
            // callers must compare it as a string.
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SluchDirectionGroupID")));
        }
        
        /// <summary>
		/// This property corresponds to the field SLUCH_DIRECTION_GROUP.SchetID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Billing2.Invoice Schet() {
            return ((Billing2.Invoice)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Schet"))));
        }
        
        /// <summary>
		/// This property corresponds to the field SLUCH_DIRECTION_GROUP.SchetID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void Schet(Billing2.Invoice value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Schet"), value);
        }
        
        /// <summary>
		/// This property corresponds to the field SLUCH_DIRECTION_GROUP.ContractSubjectLinkLpuContractID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public ContractSubjectLinks.ContractSubjectLinkLpuContract ContractSubjectLinkLpuContract() {
            // Read through the "ContractSubjectLinkLpuContract" relation column and converted to
            // the linked entity.
            return ((ContractSubjectLinks.ContractSubjectLinkLpuContract)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractSubjectLinkLpuContract"))));
        }
        
        /// <summary>
		/// This property corresponds to the field SLUCH_DIRECTION_GROUP.ContractSubjectLinkLpuContractID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void ContractSubjectLinkLpuContract(ContractSubjectLinks.ContractSubjectLinkLpuContract value) {
            // Writes through the record's column value so the change is tracked for saving.
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractSubjectLinkLpuContract"), value);
        }
        
        /// <summary>
		/// This property corresponds to the field SLUCH_DIRECTION_GROUP.ContractProgramID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Insurance.ContractPrograms.ContractProgram ContractProgram() {
            return ((Insurance.ContractPrograms.ContractProgram)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractProgram"))));
        }
        
        /// <summary>
		/// This property corresponds to the field SLUCH_DIRECTION_GROUP.ContractProgramID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void ContractProgram(Insurance.ContractPrograms.ContractProgram value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractProgram"), value);
        }
        
        /// <summary>
		/// This property corresponds to the field SLUCH_DIRECTION_GROUP.PolicyID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Policies.Policy2 Policy() {
            return ((Policies.Policy2)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Policy"))));
        }
        
        /// <summary>
		/// This property corresponds to the field SLUCH_DIRECTION_GROUP.PolicyID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void Policy(Policies.Policy2 value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Policy"), value);
        }
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public App.Billing.Claims.BillingCase SchetSluch() {
            // Unlike the column-backed references above, this is loaded through the relation
            // loader by key, and it has no setter.
            return ((App.Billing.Claims.BillingCase)(Core.Holders.RelationLoader.GetRelated(this, SchetSluchKey)));
        }
        
        /// <summary>
		/// This property corresponds to the field SLUCH_DIRECTION_GROUP.DirectionID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public App.Insurance.Directions.Direction Direction() {
            // Also loaded through the relation loader and read-only, even though it is documented
            // as the field DirectionID.
            return ((App.Insurance.Directions.Direction)(Core.Holders.RelationLoader.GetRelated(this, DirectionKey)));
        }
        
        /// <summary>
        /// Column keys are resolved once per type. SchetSluch and Direction are also needed by the
        /// relation loader calls above, so their names must stay in step with those calls.
        /// </summary>
        static SluchDirectionGroup() {
            SluchDirectionGroupIdKey = Core.Holders.ColumnKeyProvider.GetColumn("SluchDirectionGroupID");
            SchetKey = Core.Holders.ColumnKeyProvider.GetColumn("Schet");
            ContractSubjectLinkKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjectLinkLpuContract");
            ContractProgramKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractProgram");
            PolicyKey = Core.Holders.ColumnKeyProvider.GetColumn("Policy");
            SchetSluchKey = Core.Holders.ColumnKeyProvider.GetColumn("SchetSluch");
            DirectionKey = Core.Holders.ColumnKeyProvider.GetColumn("Direction");
        }
    }
}
