/*
 * Stores one agreement under a contract subject: its begin and end dates, form code, payment
 * schedule and a collection of program links. Validate checks the begin date against the
 * contract's issue date and against the agreement the contract subject currently refers to,
 * requires at least one link and rejects two links to the same contract program.
 * GetRequiredAttributes lists the related columns, reached through the contract subject, that
 * those date checks depend on. ComputeFieldValue fills the Amount field by adding up the Amount of
 * every link.
 */
namespace Ides.Agreements
{
	using System;
    using System.Data;
    using System.Data.SqlClient;

    using System.Runtime.Serialization;

    using Persistence;
    using Definitions;
    using Sessions;
    using Collections2;
    using Identifiers;
    using Dates;
    using ActCatalog;
    using Acts;
    using global::Contracts;
    using global::Contracts.Subjects;
    using PaymentSchedules;
    using Requests;
    using Rules2;
    using Visits;
    using Ides.AgreementLinks;
	
	
    [Serializable]
    public partial class Agreement2 : PersistentObject
    {
        public Agreement2() : base("IDES.AGREEMENT"){}
        protected Agreement2(string DataName) : base(DataName){}
        protected Agreement2(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue){}
        protected Agreement2(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Queries for agreements are built as Agreements collections, from a definition and
        /// partition or from this object's identity.
        /// </summary>
        protected override QueryResult CreateQuery( EntityDefinition f, Partition apartment, object autoAdd ){return new Agreements(f, apartment, autoAdd);}
        protected override QueryResult CreateIdentityQuery(){return new Agreements(GetIdentity());}
        
        #region Свойства для доступа к атрибутам сущности и связанным с ней сущностям

        #region Атрибуты

        /// <summary>
        ///     Идентификатор соглашения
        /// </summary>
        public IdValue AgreementId { get { return (IdValue)Attributes["AgreementID"]; } }

        /// <summary>
        ///     Дата начала действия соглашения
        /// </summary>
        public DateValue DateBegin { get { return (DateValue)Attributes["DateBegin"]; } }

        /// <summary>
        ///     Дата окончания действия соглашения
        /// </summary>
        public DateValue DateEnd { get { return (DateValue)Attributes["DateEnd"]; } }

        /// <summary>
        ///     Форма соглашения
        /// </summary>
        public CodeValue Form { get { return (CodeValue)Attributes["Form"]; } }

        #endregion
        #region Ассоциации

        /// <summary>
        ///     Предмет договора
        /// </summary>
        public ContractSubject ContractSubject {
            get {return (ContractSubject)Attributes["ContractSubject"].Value;}
            set {Attributes["ContractSubject"].Value = value;}
        }
                
        /// <summary>
        ///     График платежей
        /// </summary>
        public PaymentSchedule PaymentSchedule {
            get {return (PaymentSchedule)Attributes["PaymentSchedule"].Value;}
            set {Attributes["PaymentSchedule"].Value = value;}
        }
        #endregion

        /// <summary>
        ///     AgreementLinkContractPrograms
        /// </summary>
        public EntityCollection AgreementLinkContractPrograms {get{return (EntityCollection)Attributes["AgreementLinkContractPrograms"];}}
        #endregion

        #region Правила валидации атрибутов

        /// <summary>
        ///     Необходимые для изменения атрибуты
        /// </summary>
        public override AttributeSet GetRequiredAttributes( AttributeRequest f )
        {
            AttributeSet required = base.GetRequiredAttributes(f);
            // An edit request marks the contract subject's agreement reference as modifiable,
            // addressed by a path that starts at this object's ContractSubject.
            if (f is EditRequest)
            {
                required.ApplyModify(new ColumnPath(new ColumnKey[] { ContractSubjectColumn, ContractSubject.cAgreementKey }));
            }
            if (f is ValidationContext)
            {
                // These paths name the related values the date checks depend on: an issue date
                // reached through the contract subject and the begin and end dates of the
                // agreement it refers to.
                required.ApplyModify(new ColumnPath(new ColumnKey[] { ContractSubjectColumn, ContractRecord.issueDateKey.Column }));
                required.ApplyModify(new ColumnPath(new ColumnKey[] { ContractSubjectColumn, ContractSubject.cAgreementKey, DateBeginColumn }));
                required.ApplyModify(new ColumnPath(new ColumnKey[] { ContractSubjectColumn, ContractSubject.cAgreementKey, DateEndColumn }));
            }
            return required;
        }

        /// <summary>
        /// Adds nothing to the base result; it only passes name and value through.
        /// </summary>
        public override string GetCustomAttribute( string name, string value )
        {
            return base.GetCustomAttribute(name, value);
        }

        /// <summary>
        ///     Проверка значений атрибутов
        /// </summary>
        protected override ValidationResult Validate( ValidationContext f )
        {
            ValidationResult f_e = base.Validate(f);
            // All checks against the contract and the previous agreement are skipped when
            // DateBegin is empty.
            if (!DateBegin.IsValueEmpty)
            {
                if (ContractSubject.IssueDate.Value > DateBegin.Value)
                {
                    f_e.AddError(this, DateBeginColumn, "Невозможно создать согдашение с датой начала действия раньше начала действия договора.");
                }
                // The previous agreement is whatever the contract subject's agreement key holds;
                // when that is null, only the issue-date check applies.
                Agreement2 previous = (Agreement2)ContractSubject.GetValue(ContractSubject.cAgreementKey);
                if ((object)previous != null)
                {
                    // The new begin may not precede the previous begin and may be at most one day
                    // after the previous end: if the previous agreement ends on day 10, a begin on
                    // day 11 passes and day 12 fails.
                    if (DateBegin.Value < previous.DateBegin.Value)
                    {
                        f_e.AddError(this, DateBeginColumn, "Не может быть меньше даты начала предыдущего соглашения");
                    }
                    else if (DateBegin.Value > previous.DateEnd.Value.AddDays(1))
                    {
                        f_e.AddError(this, DateBeginColumn, "Дата завершения предыдущего соглашения меньше более чем на 1 день");
                    }
                }
            }
            // The end-before-begin check runs only when both dates are set, and its error is
            // attached to DateEnd rather than DateBegin.
            if (!DateBegin.IsValueEmpty && !DateEnd.IsValueEmpty && DateBegin.Value > DateEnd.Value)
            {
                f_e.AddError(this, DateEndColumn, "Не может быть меньше даты начала");
            }
            // An agreement with no links fails validation, so at least one program link must be
            // present.
            if (AgreementLinkContractPrograms.Count == 0)
            {
                f_e.AddError(this, AgreementLinkContractProgramsColumn, "Необходимо указать хотя бы одну программу по соглашению.");
            }

            bool duplicate = false;
            // Each link is compared with every other link by ContractProgram, with the == test
            // skipping the link itself, so n links cost n squared comparisons. The inner break
            // stops at the first match and the outer loop then records the error on the collection
            // column; with links A, B and C where A and C name the same program, checking A finds
            // C.
            foreach (AgreementLinkContractProgram link in AgreementLinkContractPrograms)
            {
                foreach (AgreementLinkContractProgram other in AgreementLinkContractPrograms)
                {
                    if (!(other == link) && other.ContractProgram == link.ContractProgram)
                    {
                        duplicate = true;
                        break;
                    }
                }
                if (duplicate)
                {
                    f_e.AddError(this, AgreementLinkContractProgramsColumn, "Нельзя добавлять две одинаковые программы на одно соглашение");
                }
            }
            return f_e;
        }
        #endregion

        #region Call Rules
        /// <summary>
        ///     Пересчет суммы соглашения по программам
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="context"></param>
        protected override void ComputeFieldValue(FieldDescriptor attribute, ContextArgs context)
        {
            // Only the Amount field is computed here and every other field goes to the base. The
            // sum starts at zero, so an agreement with no links gives 0, and links of 100 and 250
            // give 350.
            if (attribute.Target.Name == "Amount")
            {
                decimal ss = 0;
                foreach (AgreementLinkContractProgram o in AgreementLinkContractPrograms)
                {
                    ss = ss + o.Amount.Value;
                }
                attribute.Value = ss;
            }
            else base.ComputeFieldValue(attribute, context);
        }
        #endregion

        #region Доступ к static контейнеру метаданных

        static Agreement2()
        {
            // AmountColumn keys the sum produced in ComputeFieldValue, and every key must match
            // the attribute name used in the corresponding Attributes lookup.
            AgreementIdColumn = new ColumnKey( "AgreementID" );
            DateBeginColumn = new ColumnKey( "DateBegin" );
            DateEndColumn = new ColumnKey( "DateEnd" );
            FormColumn = new ColumnKey( "Form" );
            ContractSubjectColumn = new ColumnKey( "ContractSubject" );
            PaymentScheduleColumn = new ColumnKey( "PaymentSchedule" );
            AgreementLinkContractProgramsColumn = new ColumnKey( "AgreementLinkContractPrograms" );
            AmountColumn = new ColumnKey( "Amount" );
        }
        #endregion
	}
}
