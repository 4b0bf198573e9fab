/*
 * Represents one stored link between an agreement and a contract program, carrying its own amount
 * and a tariff percent. Every attribute and association is read from and written to the base
 * object's Attributes table by name, and the static constructor builds the matching column keys
 * that the validation rules refer to. New records get a fresh exception record and the current
 * user as defaults. Validation asks for TariffPercent to be modifiable and rejects an explicit
 * zero tariff, while Agreement2 walks these links to spot repeated programs and to total their
 * Amount.
 */
namespace Ides.AgreementLinks
{
	using System;
    using System.Data.SqlClient;

    using System.Runtime.Serialization;

    using Persistence;
    using Definitions;
    using Sessions;
    using Collections2;
    using Identifiers;
    using Amounts;
    using Exceptions;
    using Insurance5;
    using global::Insurance.ContractPrograms;
    using Ides.Agreements;
	
    [Serializable]
    public partial class AgreementLinkContractProgram : PersistentObject
    {
        /// <summary>
        /// The public constructor binds a new instance to the entity definition named here; the
        /// protected overloads pass a definition name, a definition with partition and key, or
        /// serialization data straight to the base.
        /// </summary>
        public AgreementLinkContractProgram() : base("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM"){}
        protected AgreementLinkContractProgram(string DataName) : base(DataName){}
        protected AgreementLinkContractProgram(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue){}
        protected AgreementLinkContractProgram(SerializationInfo info, StreamingContext context) : base(info, context){}
        /// <summary>
        /// Queries for this entity are built as AgreementLinkContractPrograms collections, either
        /// from a definition and partition or, for the identity query, from this object's own
        /// identity.
        /// </summary>
        protected override QueryResult CreateQuery( EntityDefinition f, Partition apartment, object autoAdd ){return new AgreementLinkContractPrograms(f, apartment, autoAdd);}
        protected override QueryResult CreateIdentityQuery(){return new AgreementLinkContractPrograms(GetIdentity());}
        
        #region Свойства для доступа к атрибутам сущности и связанным с ней сущностям

        #region Атрибуты

        /// <summary>
        ///     Идентификатор
        /// </summary>
        public IdValue AgreementLinkContractProgramId { get { return (IdValue)Attributes["AgreementLinkContractProgramID"]; } }

        /// <summary>
        ///     Сумма
        /// </summary>
        public MoneyValue Amount { get { return (MoneyValue)Attributes["Amount"]; } }

        /// <summary>
        ///     Тариф в процентах
        /// </summary>
        public MoneyValue TariffPercent { get { return (MoneyValue)Attributes["TariffPercent"]; } }

        #endregion
        #region Ассоциации

        /// <summary>
        ///     Соглашение
        /// </summary>
        public Agreement2 Agreement {
            // Association getters cast the stored value, so a null value comes back as null while
            // a value of another type throws InvalidCastException.
            get {return (Agreement2)Attributes["Agreement"].Value;}
            set {Attributes["Agreement"].Value = value;}
        }

                
        /// <summary>
        ///     Программа в договоре
        /// </summary>
        public ContractProgram ContractProgram {
            get {return (ContractProgram)Attributes["ContractProgram"].Value;}
            set {Attributes["ContractProgram"].Value = value;}
        }

                
        /// <summary>
        ///     Исключение программы в договоре
        /// </summary>
        public ExceptionRecord Exception {
            get {return (ExceptionRecord)Attributes["Exception"].Value;}
            set {Attributes["Exception"].Value = value;}
        }

                
        /// <summary>
        ///     дефицитарий, которому принадлежит запись
        /// </summary>
        public UserRecord Users {
            get {return (UserRecord)Attributes["Users"].Value;}
            set {Attributes["Users"].Value = value;}
        }
        #endregion
        #endregion


        #region Переопределенные методы

        protected override void InitializeDefaults()
        {
            // The base defaults run first, so the two assignments below are the values left in
            // place even if the base also sets these associations.
            base.InitializeDefaults();

            // Each new link gets its own new IDES.EXCEPTION object, created through the same
            // partition as this object.
            Exception = (ExceptionRecord)GetPartition().CreateObject("IDES.EXCEPTION", true);
            Users = UserContext.CurrentUser;
        }
        #endregion
        #region Правила валидации атрибутов

        /// <summary>
        ///     Необходимые для изменения атрибуты
        /// </summary>
        public override AttributeSet GetRequiredAttributes( AttributeRequest f )
        {
            AttributeSet required = base.GetRequiredAttributes(f);
        	// Only validation requests add TariffPercent to the modifiable set; other request
        	// kinds get the base set unchanged.
        	if(f is ValidationContext)
            {
                required.ApplyModify(TariffPercentColumn);
            }
            return required;
        }

        /// <summary>
        ///     Проверка значений атрибутов
        /// </summary>
        protected override ValidationResult Validate( ValidationContext f )
        {
            ValidationResult f_e = base.Validate(f);
            // An empty tariff passes this check and only a present value equal to zero is
            // rejected, so 0 fails while 0.5 passes; the error text means required field.
            if (!TariffPercent.IsValueEmpty && TariffPercent.Value == 0)
            {
                f_e.AddError(this, TariffPercentColumn, "Обязательное поле");
            }

            return f_e;
        }
        #endregion

        #region Доступ к static контейнеру метаданных

        static AgreementLinkContractProgram()
        {
            // Each key must be spelled like the string its property getter uses, because
            // validation errors and required-attribute rules name columns through these keys.
            AgreementLinkContractProgramIdColumn = new ColumnKey( "AgreementLinkContractProgramID" );
            AmountColumn = new ColumnKey( "Amount" );
            TariffPercentColumn = new ColumnKey( "TariffPercent" );
            AgreementColumn = new ColumnKey( "Agreement" );
            ContractProgramColumn = new ColumnKey( "ContractProgram" );
            ExceptionColumn = new ColumnKey( "Exception" );
            UsersColumn = new ColumnKey( "Users" );
        }
        #endregion
	}
}
