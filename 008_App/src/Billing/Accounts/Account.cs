namespace Billing.Accounts {
    
    
    
    [global::System.Serializable()]
    public partial class Account : Persistence.PersistentObject {
        /// <summary>
        /// Creates a provider account bound to IDES.ACCOUNT, holding the billed amount, the balance
        /// and the payment details for a period.
        /// </summary>
        public Account() : 
                base("IDES.ACCOUNT") {
        }
        
        /// <summary>
        /// Lets a subclass bind the same shape to another data object name.
        /// </summary>
        protected Account(string DataName) : 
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
        protected Account(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Needed for the Serializable attribute; the base class restores the state.
        /// </summary>
        protected Account(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Builds the view for an existing row identified by key.
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) {
            return Core.Holders.AccountLoader.Create(definition, partition, key);
        }
        
        /// <summary>
        /// Builds the view for a new entity from its identity.
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery() {
            return Core.Holders.AccountFactory.Create(Core.Holders.Context.GetIdentity(this));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.AccountID.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Identifiers.IdValue AccountId() {
            return ((Identifiers.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AccountID")));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.BeginDate.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Dates.DateValue BeginDate() {
            return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "BeginDate")));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.EndDate.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Dates.DateValue EndDate() {
            return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "EndDate")));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.Amount.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Amounts.MoneyValue Amount() {
            // Money column that is set to zero on a new account by SetDefaults.
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Amount")));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.Balance.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Amounts.MoneyValue Balance() {
            // Money column, also set to zero on a new account, so a fresh account reads 0 and not
            // empty.
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Balance")));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.PaymentOrder.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Quantities.TextValue PaymentOrder() {
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PaymentOrder")));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.PaymentDate.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Dates.DateValue PaymentDate() {
            return ((Dates.DateValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PaymentDate")));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.PaymentAmount.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Amounts.MoneyValue PaymentAmount() {
            return ((Amounts.MoneyValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PaymentAmount")));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.Number.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Quantities.TextValue Number() {
            return ((Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Number")));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.LPU.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public App.Lpus.Lpu2 Lpu() {
            // The LPU reference is resolved from the "Lpu" relation column into the provider
            // entity.
            return ((App.Lpus.Lpu2)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Lpu"))));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.LPU.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void Lpu(App.Lpus.Lpu2 value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Lpu"), value);
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.ContractSubject.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Contracts.Subjects.ContractSubject ContractSubject() {
            // Read from the "ContractSubject" relation column and converted to the entity.
            return ((Contracts.Subjects.ContractSubject)(Core.Holders.Converter.ToObject(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractSubject"))));
        }
        
        /// <summary>
		/// This property corresponds to the field ACCOUNT.ContractSubject.
		/// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void ContractSubject(Contracts.Subjects.ContractSubject value) {
            Core.Holders.ValueWriter.SetValue(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractSubject"), value);
        }
        
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public Acts.EntityCollection Directions() {
            // Returns a collection of related entities stored under "Directions". There is no
            // setter, so callers change its contents in place rather than replacing it.
            return ((Acts.EntityCollection)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Directions")));
        }
        
        /// <summary>
		/// Initializes this object to its default state.
		/// </summary>
        protected override void InitializeDefaults() {
            // Base defaults must be applied first so that the values below override them and are
            // not overwritten.
            Core.Holders.BaseDefaults.SetDefaults(this);
            // Zero is written explicitly so that a new account starts with Balance and Amount both
            // at 0, not empty.
            Core.Holders.MoneyWriter.SetValue(Core.Holders.AccountAccessor.GetBalance(this), decimal.Zero);
            Core.Holders.MoneyWriter.SetValue(Core.Holders.AccountAccessor.GetAmount(this), decimal.Zero);
            // The text field starts as an empty string rather than having no value.
            Core.Holders.TextValueWriter.SetValue(Core.Holders.AccountTextAccessor.GetTextField(this), string.Empty);
        }
        
        /// <summary>
        /// Column keys are resolved once per type. Each name must match the column string used by
        /// its accessor above.
        /// </summary>
        static Account() {
            AccountIdKey = Core.Holders.ColumnKeyProvider.GetColumn("AccountID");
            BeginDateKey = Core.Holders.ColumnKeyProvider.GetColumn("BeginDate");
            EndDateKey = Core.Holders.ColumnKeyProvider.GetColumn("EndDate");
            AmountKey = Core.Holders.ColumnKeyProvider.GetColumn("Amount");
            BalanceKey = Core.Holders.ColumnKeyProvider.GetColumn("Balance");
            PaymentOrderKey = Core.Holders.ColumnKeyProvider.GetColumn("PaymentOrder");
            PaymentDateKey = Core.Holders.ColumnKeyProvider.GetColumn("PaymentDate");
            PaymentAmountKey = Core.Holders.ColumnKeyProvider.GetColumn("PaymentAmount");
            NumberKey = Core.Holders.ColumnKeyProvider.GetColumn("Number");
            LpuKey = Core.Holders.ColumnKeyProvider.GetColumn("Lpu");
            ContractSubjectKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubject");
            DirectionsKey = Core.Holders.ColumnKeyProvider.GetColumn("Directions");
        }
    }
}
