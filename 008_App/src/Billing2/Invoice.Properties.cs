using System;

namespace Billing2
{
    public partial class Invoice : Persistence.PersistentObject
    {
        #region sds members

        /// <summary>
        /// PK:SchetID
        /// </summary>
        public Identifiers.IdValue SchetId => (Identifiers.IdValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetID");

        /// <summary>
        /// CODE: Код записи
        /// </summary>
        public Identifiers2.IdValue Code => (Identifiers2.IdValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CODE");

        /// <summary>
        /// NSCHET: Номер счета
        /// </summary>
        public Quantities.TextValue AccountNumber => (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NSCHET");

        /// <summary>
        /// DSCHET: Дата формирования счета
        /// </summary>
        public Dates.DateValue AccountDate => (Dates.DateValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DSCHET");

        /// <summary>
        /// SUMMAV: Сумма по предъявленным фактам оказания МП
        /// </summary>
        public Amounts.MoneyValue TotalAmount => (Amounts.MoneyValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SUMMAV");

        /// <summary>
        /// COMENTS: Комментарии
        /// </summary>
        public Quantities.TextValue Comments => (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "COMENTS");

        /// <summary>
        /// SUMMAP: Сумма по оплате за предъявленные факты оказания МП
        /// </summary>
        public Amounts.MoneyValue PaidAmount => (Amounts.MoneyValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SUMMAP");

        /// <summary>
        /// DATBEG: Дата начала периода
        /// </summary>
        public Dates.DateValue PeriodStart => (Dates.DateValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATBEG");

        /// <summary>
        /// DATEND: Дата окончания периода
        /// </summary>
        public Dates.DateValue PeriodEnd => (Dates.DateValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "DATEND");

        /// <summary>
        /// SANK_MEK: Сумма МЭК
        /// </summary>
        public Amounts.MoneyValue SanctionsMek => (Amounts.MoneyValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SANK_MEK");

        /// <summary>
        /// SANK_EKMP: Сумма ЭКМП
        /// </summary>
        public Amounts.MoneyValue SanctionsEkmp => (Amounts.MoneyValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SANK_EKMP");

        /// <summary>
        /// SANK_MEE: Сумма МЭЭ
        /// </summary>
        public Amounts.MoneyValue SanctionsMee => (Amounts.MoneyValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SANK_MEE");

        /// <summary>
        /// CODLPU: Код МО
        /// </summary>
        public Quantities.TextValue LpuCode => (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CODLPU");

        /// <summary>
        /// ReestrXML: Счет реестра в XML
        /// </summary>
        public Quantities.TextValue RegistryXml => (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "ReestrXML");

        /// <summary>
        /// PersReestrXML: Застрахованные в XML
        /// </summary>
        public Quantities.TextValue PersonRegistryXml => (Quantities.TextValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "PersReestrXML");

        /// <summary>
        /// Discharged: Отправленный
        /// </summary>
        public Flags.BoolValue Discharged => (Flags.BoolValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Discharged");

        /// <summary>
        /// YEAR: Год
        /// </summary>
        public Identifiers2.IdValue Year => (Identifiers2.IdValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "YEAR");

        /// <summary>
        /// IsServiceFile: служебный файл
        /// </summary>
        public Flags.BoolValue IsServiceFile => (Flags.BoolValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "IsServiceFile");

        /// <summary>
        /// Status: статус счета
        /// </summary>
        public ActCatalog.CodeValue Status => (ActCatalog.CodeValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Status");

        /// <summary>
        /// MONTH: Месяц
        /// </summary>
        public ActCatalog.CodeValue Month => (ActCatalog.CodeValue) Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MONTH");

        #region Связанные объекты

        /// <summary>
        /// Лечебное учреждение
        /// </summary>
        public App.Lpus.Lpu2 Lpu
        {
            // The getter converts the stored column value into the organization entity. The cast
            // throws InvalidCastException if that value converts to some other entity type. It
            // returns null when nothing converts, which the state-1 check in Validate relies on.
            get => ((App.Lpus.Lpu2)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Lpu"))));
            // The setter writes into the column holder that the record already has, rather than
            // replacing the holder itself.
            set => Core.Holders.ValueWriter.Write(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Lpu"), value);
        }

        /// <summary>
        /// Группа счетов
        /// </summary>
        public IdesSchetGroups.SchetGroup SchetGroup
        {
            // The group getter and setter follow the same pattern as Lpu. They read and write
            // through the record's "SchetGroup" column.
            get => ((IdesSchetGroups.SchetGroup)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetGroup"))));
            set => Core.Holders.ValueWriter.Write(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetGroup"), value);
        }

        /// <summary>
        /// Страховая компания
        /// </summary>
        public Insurance6.InsuranceCompany InsuranceCompany
        {
            // The insurer is read and written through the "InsuranceCompany" column. The cast
            // requires the converted entity to be an InsuranceCompany.
            get => ((Insurance6.InsuranceCompany)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuranceCompany"))));
            set => Core.Holders.ValueWriter.Write(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "InsuranceCompany"), value);
        }

        /// <summary>
        /// Акт по счету
        /// </summary>
        public Billing4.SchetAct SchetAct
        {
            // The act link is read and written through the "SchetAct" column. The recycler
            // template in GetRequiredAttributes drops this attribute from its set.
            get => ((Billing4.SchetAct)(Core.Holders.Converter.ToEntity(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetAct"))));
            set => Core.Holders.ValueWriter.Write(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetAct"), value);
        }

        /// <summary>
        /// Записи счета
        /// </summary>
        public Acts.EntityList SchetRecords => ((Acts.EntityList)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetZaps")));
        

    /// <summary>
    /// Сведения о статусах счета
    /// </summary>
    public Acts.EntityList SchetStatusInfos => ((Acts.EntityList)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SchetStatusInfos")));
        

    /// <summary>
    /// Акты МЭК и МЭЭ
    /// </summary>
    public Acts.EntityList MedicalExpertiseSchets => ((Acts.EntityList)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "MedicalExpertiseSchets")));
        

    /// <summary>
    /// Случаи
    /// </summary>
    public Acts.EntityList Cases => ((Acts.EntityList)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "Sluchs")));
        

    /// <summary>
    /// Группы направлений случаев
    /// </summary>
    public Acts.EntityList CaseDirectionGroups => ((Acts.EntityList)(Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "SluchDirectionGroups")));
        
#endregion 

#endregion sds members

#region Factory Constructors

        /// <summary>
        /// Создает новый, недобавленный в хранилище, экземпляр объекта данных Invoice.
        /// </summary>
        /// <param name="isAccessVerificationEnabled">Определяет необходимость проверки прав доступа объекта данных пользователя. Используйте параметр по умолчанию.</param>
        /// <param name="securityApartment">Учетные записи пользователя. Используйте параметр по умолчанию.</param>
        /// <returns>Созданный недобавленный в хранилище объект данных.</returns>
        public static Invoice CreateNewInstance(bool isAccessVerificationEnabled = true, Sessions.Partition securityApartment = null)
        {
            // With no partition the object comes from the default factory. With a partition it is
            // created within that partition. Access checking defaults to on and is passed through
            // unchanged in both paths. The result is not yet added to storage.
            if (securityApartment == null) 
                return ((Invoice)(Core.Holders.ObjectFactory.CreateNew("IDES.SCHET", isAccessVerificationEnabled)));
            else return ((Invoice)(Core.Holders.ContextFactory.CreateNew(securityApartment, "IDES.SCHET", isAccessVerificationEnabled)));
        }

        /// <summary>
        /// Получает объект данных Invoice из хранилища.
        /// </summary>
        /// <param name="objectIdReference">Идентификатор ссылки на объект в хранилище.</param>
        /// <param name="securityApartment">Учетные записи пользователя. Используйте параметр по умолчанию.</param>
        /// <returns>Объект данных.</returns>
        public static Invoice CreateInstance(object objectIdReference, Sessions.Partition securityApartment = null)
        {
            // Loading by reference follows the same split. A null partition loads through the
            // default session factory, and any other partition loads within that partition. The
            // reference is passed through as given, and the cast requires the loaded object to be
            // an Invoice.
            if (securityApartment == null) 
                return ((Invoice)(Core.Holders.SessionFactory.Load("IDES.SCHET", objectIdReference)));
            else return ((Invoice)(Core.Holders.ContextSessionFactory.Load(securityApartment, "IDES.SCHET", objectIdReference)));
        }
        #endregion

    }
}
