/*
 * Represents one record of the RENVIFEN.CONTRACTOR entity as a persistent object and exposes its
 * columns as typed properties. Column keys are resolved once in the static constructor. Each
 * property getter looks the column up afresh by its name string through Accessor.GetRecord and
 * ModelHolder.GetColumnValue, so no column values are cached on the instance. Reference columns
 * (addresses, parent, legal contract) go through Converter.ToEntity when read and through
 * ValueWriter.Write when set. Validation adds a ParentID condition for validation requests and
 * rejects a contractor whose parent itself has a parent.
 */
namespace Contractors2 {
    
    
    #region Работа с сущностью Контрагент (RENVIFEN.CONTRACTOR)
    /// <summary>
    /// Сущность Контрагент. 
    /// </summary>
    [System.Serializable()]
    public partial class Contractor : Persistence.PersistentObject {
        
        #region Колонки сущности
        /// <summary>
        /// Column keys are static and readonly, so they are assigned only in the static
        /// constructor. The validation overrides below use them, but the property getters look
        /// columns up by name strings instead.
        /// </summary>
        public static readonly ColumnKey NameColumn;
        
        public static readonly ColumnKey CodeColumn;
        
        public static readonly ColumnKey InnColumn;
        
        public static readonly ColumnKey KppColumn;
        
        public static readonly ColumnKey OgrnColumn;
        
        public static readonly ColumnKey RegistrationNumberColumn;
        
        public static readonly ColumnKey EmailColumn;
        
        public static readonly ColumnKey TelephonesColumn;
        
        public static readonly ColumnKey DirectorColumn;
        
        public static readonly ColumnKey ResponsiblePersonColumn;
        
        public static readonly ColumnKey OkonhColumn;
        
        public static readonly ColumnKey OkpoColumn;
        
        public static readonly ColumnKey FreeAddressColumn;
        
        public static readonly ColumnKey ContractorIdColumn;
        
        public static readonly ColumnKey OkvedColumn;
        
        public static readonly ColumnKey LeftIndexColumn;
        
        public static readonly ColumnKey RightIndexColumn;
        
        public static readonly ColumnKey TreeLevelColumn;
        
        public static readonly ColumnKey OldCodeColumn;
        
        public static readonly ColumnKey IntegrationCodeColumn;
        
        public static readonly ColumnKey ContractorTypeColumn;
        
        public static readonly ColumnKey HoldingChildPositionColumn;
        
        public static readonly ColumnKey TypeColumn;
        
        public static readonly ColumnKey AddressRealColumn;
        
        public static readonly ColumnKey AddressLegalColumn;
        
        public static readonly ColumnKey ParentIdColumn;
        
        public static readonly ColumnKey JurContractColumn;
        
        public static readonly ColumnKey ChildrenColumn;
        
        /// <summary>
        /// C# runs this before the first instance is created or any static member is accessed, so
        /// every key is set before GetRequiredAttributes or Validate can read ParentIdColumn. Each
        /// name string must match the one its property passes to GetColumnValue, because the two
        /// lookups are independent.
        /// </summary>
        static Contractor() {
            NameColumn = Core.Holders.ColumnKeyProvider.GetColumn("Name");
            CodeColumn = Core.Holders.ColumnKeyProvider.GetColumn("Code");
            InnColumn = Core.Holders.ColumnKeyProvider.GetColumn("INN");
            KppColumn = Core.Holders.ColumnKeyProvider.GetColumn("KPP");
            OgrnColumn = Core.Holders.ColumnKeyProvider.GetColumn("OGRN");
            RegistrationNumberColumn = Core.Holders.ColumnKeyProvider.GetColumn("RegistrationNumber");
            EmailColumn = Core.Holders.ColumnKeyProvider.GetColumn("Email");
            TelephonesColumn = Core.Holders.ColumnKeyProvider.GetColumn("Telephones");
            DirectorColumn = Core.Holders.ColumnKeyProvider.GetColumn("Director");
            ResponsiblePersonColumn = Core.Holders.ColumnKeyProvider.GetColumn("ResponsiblePerson");
            OkonhColumn = Core.Holders.ColumnKeyProvider.GetColumn("OKONH");
            OkpoColumn = Core.Holders.ColumnKeyProvider.GetColumn("OKPO");
            // The key name "FreeAdress" is kept exactly as written because the FreeAddress getter
            // reads the same string. Changing only one of them would make the key and the property
            // refer to different columns.
            FreeAddressColumn = Core.Holders.ColumnKeyProvider.GetColumn("FreeAdress");
            ContractorIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("ContractorID");
            OkvedColumn = Core.Holders.ColumnKeyProvider.GetColumn("OKVED");
            LeftIndexColumn = Core.Holders.ColumnKeyProvider.GetColumn("LeftIndex");
            RightIndexColumn = Core.Holders.ColumnKeyProvider.GetColumn("RightIndex");
            TreeLevelColumn = Core.Holders.ColumnKeyProvider.GetColumn("TreeLevel");
            OldCodeColumn = Core.Holders.ColumnKeyProvider.GetColumn("OldCode");
            IntegrationCodeColumn = Core.Holders.ColumnKeyProvider.GetColumn("IntegrationCode");
            ContractorTypeColumn = Core.Holders.ColumnKeyProvider.GetColumn("ContractorType");
            HoldingChildPositionColumn = Core.Holders.ColumnKeyProvider.GetColumn("HoldingChildPosition");
            TypeColumn = Core.Holders.ColumnKeyProvider.GetColumn("Type");
            AddressRealColumn = Core.Holders.ColumnKeyProvider.GetColumn("AddressReal");
            AddressLegalColumn = Core.Holders.ColumnKeyProvider.GetColumn("AddressLegal");
            ParentIdColumn = Core.Holders.ColumnKeyProvider.GetColumn("ParentID");
            JurContractColumn = Core.Holders.ColumnKeyProvider.GetColumn("JurContract");
            ChildrenColumn = Core.Holders.ColumnKeyProvider.GetColumn("Children");
        }
        #endregion
        
        #region Конструкторы контрагента
        /// <summary>
        /// Конструктор, создающий экземпляр сущности.
        /// </summary>
        public Contractor() : 
                base("RENVIFEN.CONTRACTOR") {
        }
        
        /// <summary>
        /// Конструктор, создающий экземпляр сущности со значением первичного ключа.
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected Contractor(string DataName) : 
                base(DataName) {
        }
        
        /// <summary>
        /// Конструктор, создающий сущность на основе выборки записи из БД.
        /// </summary>
        /// <param name="od">Источник сущности</param>
        /// <param name="apartment">Контекст хранения сущности</param>
        /// <param name="pkValue">Первичный ключ сущности</param>
        protected Contractor(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        /// <summary>
        /// Инициализация экземпляра сущности данными из потока.
        /// </summary>
        protected Contractor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        #endregion
        
        #region Переопределенные методы работы с сущностью
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition od, Sessions.Partition apartment, object key) {
            // Builds the record lookup for a given primary key by passing the entity definition,
            // the partition and the key to ColumnValue.FromObject unchanged. The base class
            // supplies those arguments, as in the protected constructor that takes the same three
            // values.
            return VCLib.Expressions.ColumnValue.FromObject(od, apartment, key);
        }
        
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        protected override Collections2.QueryResult CreateIdentityQuery() {
            // The identity query is built from the identity that Context.GetIdentity returns for
            // this instance. The result therefore depends on the object's current state rather
            // than on any argument.
            Collections2.QueryResult woc = VCLib.Expressions.Kern.Create(Core.Holders.Context.GetIdentity(this));
            return woc;
        }
        #endregion
        
        #region Доступ к виртуальному каталогу 
        /// <summary>
        /// Название контрагента
        /// </summary>
        public Quantities.TextValue ContractorName {
            // Every getter in this region follows the same steps. It fetches the record backing
            // this instance, reads the named column, and applies an explicit cast. A value of a
            // different runtime type throws InvalidCastException, while null passes through the
            // cast unchanged.
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Name"));
            }
        }
        
        /// <summary>
        /// Краткое обозначение контрагента
        /// </summary>
        public Quantities.TextValue ContractorCode {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Code"));
            }
        }
        
        /// <summary>
        /// Идентификационный номер налогоплательщика
        /// </summary>
        public Quantities.TextValue Inn {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "INN"));
            }
        }
        
        /// <summary>
        /// Код причины постановки на учет
        /// </summary>
        public Quantities.TextValue Kpp {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "KPP"));
            }
        }
        
        /// <summary>
        /// ОГРН
        /// </summary>
        public Quantities.TextValue Ogrn {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OGRN"));
            }
        }
        
        /// <summary>
        /// Регистрационный номер
        /// </summary>
        public Quantities.TextValue RegistrationNumber {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "RegistrationNumber"));
            }
        }
        
        /// <summary>
        /// Электронная почта организации
        /// </summary>
        public Quantities.TextValue Email {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Email"));
            }
        }
        
        /// <summary>
        /// Телефоны организации
        /// </summary>
        public Quantities.TextValue Telephones {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Telephones"));
            }
        }
        
        /// <summary>
        /// ФИО директора
        /// </summary>
        public Quantities.TextValue Director {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Director"));
            }
        }
        
        /// <summary>
        /// Ответственное лицо
        /// </summary>
        public Quantities.TextValue ResponsiblePerson {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ResponsiblePerson"));
            }
        }
        
        /// <summary>
        /// Код ОКОНХ
        /// </summary>
        public Quantities.TextValue Okonh {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OKONH"));
            }
        }
        
        /// <summary>
        /// Код ОКПО
        /// </summary>
        public Quantities.TextValue Okpo {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OKPO"));
            }
        }
        
        /// <summary>
        /// Свободный адрес
        /// </summary>
        public Quantities.TextValue FreeAddress {
            get {
                // This reads the column named "FreeAdress", which is the same string used for
                // FreeAddressColumn in the static constructor.
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "FreeAdress"));
            }
        }
        
        /// <summary>
        /// Идентификатор контрагента
        /// </summary>
        public Identifiers.IdValue ContractorId {
            get {
                // Unlike LeftIndex, RightIndex and TreeLevel, which use Identifiers2.IdValue, this
                // cast targets Identifiers.IdValue. The declared type therefore has to follow
                // whatever type the model returns for ContractorID.
                return (Identifiers.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractorID"));
            }
        }
        
        /// <summary>
        /// Код ОКВЭД
        /// </summary>
        public Quantities.TextValue Okved {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OKVED"));
            }
        }

        /// <summary>
        /// Левая граница
        /// </summary>
        public Identifiers2.IdValue LeftIndex {
            get {
                // LeftIndex, RightIndex and TreeLevel are read-only here because none of them has
                // a setter. Code in this class can read them but cannot change them through these
                // properties.
                return (Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "LeftIndex"));
            }
        }

        /// <summary>
        /// Правая граница
        /// </summary>
        public Identifiers2.IdValue RightIndex {
            get {
                return (Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "RightIndex"));
            }
        }

        /// <summary>
        /// Уровень в дереве
        /// </summary>
        public Identifiers2.IdValue TreeLevel {
            get {
                return (Identifiers2.IdValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "TreeLevel"));
            }
        }

        /// <summary>
        /// Старый код
        /// </summary>
        public Quantities.TextValue OldCode {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "OldCode"));
            }
        }
        
        /// <summary>
        /// Код интеграции
        /// </summary>
        public Quantities.TextValue IntegrationCode {
            get {
                return (Quantities.TextValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IntegrationCode"));
            }
        }
        
        /// <summary>
        /// Тип контрагента
        /// </summary>
        public ActCatalog.CodeValue ContractorType {
            get {
                // ContractorType, HoldingChildPosition and Kind all return ActCatalog.CodeValue
                // rather than text. Like the other getters here, each one is read-only.
                return (ActCatalog.CodeValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ContractorType"));
            }
        }
        
        /// <summary>
        /// Положение в холдинге
        /// </summary>
        public ActCatalog.CodeValue HoldingChildPosition {
            get {
                return (ActCatalog.CodeValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "HoldingChildPosition"));
            }
        }
        
        /// <summary>
        /// Группа типов предприятия
        /// </summary>
        public ActCatalog.CodeValue Kind {
            get {
                // The property is named Kind, but it reads the column "Type", which matches
                // TypeColumn. Anyone searching for the column by the property name will not find
                // it.
                return (ActCatalog.CodeValue)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Type"));
            }
        }
        
        /// <summary>
        /// Фактический адрес
        /// </summary>
        public AddressModel.AddressEntity RealAddress {
            get {
                // Reference columns are not cast directly. The raw column value first passes
                // through Converter.ToEntity, and only the converted result is cast to
                // AddressEntity.
                return (AddressModel.AddressEntity)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AddressReal"));
            }
            set {
                // The setter looks up the same "AddressReal" column value and hands it to
                // ValueWriter.Write together with the new entity. This makes the getter and setter
                // symmetric over a single column.
                Core.Holders.ValueWriter.Write(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AddressReal"), value);
            }
        }
        
        /// <summary>
        /// Юридический адрес
        /// </summary>
        public AddressModel.AddressEntity LegalAddress {
            get {
                return (AddressModel.AddressEntity)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AddressLegal"));
            }
            set {
                Core.Holders.ValueWriter.Write(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "AddressLegal"), value);
            }
        }
        
        /// <summary>
        /// Головное предприятие
        /// </summary>
        public Contractor Parent {
            get {
                // Parent resolves the "ParentID" column to another Contractor. Validate reads this
                // property and then reads Parent again on the result, so each access repeats the
                // record lookup and the conversion.
                return (Contractor)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ParentID"));
            }
            set {
                // Assigning Parent writes the new contractor into the "ParentID" column. No check
                // runs at this point; the only parent check shown is the one in Validate.
                Core.Holders.ValueWriter.Write(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ParentID"), value);
            }
        }
        
        /// <summary>
        /// Контракт с юридическим лицом
        /// </summary>
        public Contracts3.JurContract LegalContract {
            get {
                // Follows the same convert-then-cast pattern as the address properties, but the
                // result is a Contracts3.JurContract.
                return (Contracts3.JurContract)Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "JurContract"));
            }
            set {
                Core.Holders.ValueWriter.Write(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "JurContract"), value);
            }
        }
        
        /// <summary>
        /// Дочерние контрагенты
        /// </summary>
        public Acts.ContractorList Children {
            get {
                // Children is cast straight to ContractorList without Converter.ToEntity and has
                // no setter. Callers get back whatever list object the "Children" column value is.
                return (Acts.ContractorList)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Children"));
            }
        }
        #endregion
        
        #region Переопределенные методы реализации проверки
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeRequest check) {
            // Starts from the attributes that EntityFactory.RequiredAttributes reports for this
            // entity and this request. The ParentID condition is added on top of that set
            // afterwards.
            AttributeSet roc = VCLib.Entities.EntityFactory.RequiredAttributes(this, check);
            // The extra condition is added only when the request is a ValidationContext. Any other
            // AttributeRequest gets the factory result unchanged.
            if ((check is ValidationContext)) {
                // The key array passed to LogicalOperandFactory.Expressions holds ParentIdColumn
                // in both positions. The condition added to the set is therefore built over
                // ParentID alone.
                VCLib.Entities.EntityFactory.AddCondition(roc, VCLib.Expressions.LogicalOperandFactory.Expressions(new ColumnKey[] {
                                Contractor.ParentIdColumn,
                                Contractor.ParentIdColumn}));
            }
            // The same set object that the factory returned is handed back, now possibly extended
            // with the ParentID condition.
            return roc;
        }
        #endregion
        
        #region Переопределенные методы проверок
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        protected override ValidationResult Validate(ValidationContext check) {
            // Runs the base validation first so that any results it produces are kept. The parent
            // check below can only add to that result.
            ValidationResult woc = base.Validate(check);
            // The parent check allows at most two levels. For example, if A.Parent is B and
            // B.Parent is null, A passes. If A.Parent is B and B.Parent is C, A is rejected. The
            // null test on Parent short-circuits first, so a contractor without a parent never
            // reads Parent.Parent.
            if ((this.Parent != null
                        && this.Parent.Parent != null)) {
                // The problem is attached to ParentIdColumn, with the message "The head enterprise
                // cannot itself be a child", together with the current result and this entity.
                // This ties the error to the parent field rather than to the whole record.
                VCLib.Expressions.Kern.AddPRBaseVersion(woc, this, Contractor.ParentIdColumn, "Головное предприятие не может в свою очередь являться дочерним.");
            }
            // The returned result is the one base.Validate produced, with the parent problem added
            // when the two-level rule is broken.
            return woc;
        }
        #endregion
    }
    #endregion
}
