namespace IDES.Server.Services.Policy
{
  using System;
  using System.ServiceModel;

  [MessageContract]
  public class Selector
  {
    /// <summary>
    /// The only request field: the policy is looked up by this number alone, and nothing here stops
    /// it being null or empty.
    /// </summary>
    [MessageBodyMember] public string Number;
  }

  [MessageContract]
  public class Policy
  {
    #region Свойства

    [MessageBodyMember] public string FamilyName; // Фамилия
    [MessageBodyMember] public string NAME; // Имя
    [MessageBodyMember] public string MiddleName; // Отчество
    /// <summary>
    /// BirthDate, D_POST and DATA_B_DOG are non-nullable, so when unset they go out as
    /// DateTime.MinValue rather than being left out. The nullable dates can be sent as null
    /// instead.
    /// </summary>
    [MessageBodyMember] public DateTime BirthDate; // Дата рождения
    [MessageBodyMember] public int Gender; // Пол
    [MessageBodyMember] public string TaxId; // ИНН
    [MessageBodyMember] public string MedicalPolicyNumber; // Номер полиса ДМС
    [MessageBodyMember] public string RegistrationFlag; // Профиль
    [MessageBodyMember] public string Department; // Цех
    [MessageBodyMember] public int? TAB; // Табельный номер
    [MessageBodyMember] public DateTime D_POST; // Дата поступления на работу
    [MessageBodyMember] public DateTime? DismissalDate; // Дата увольнения
    [MessageBodyMember] public string STRA; // Страна проживания
    [MessageBodyMember] public string PIND; // ПИндекс
    [MessageBodyMember] public string OBLS; // Область, округ, район, город
    [MessageBodyMember] public string RAIN; // Район города
    [MessageBodyMember] public string NASP; // Населенный пункт
    [MessageBodyMember] public string GORD; // Город
    [MessageBodyMember] public string ULIC; // Улица
    [MessageBodyMember] public string DOM; // Номер дома
    [MessageBodyMember] public string KWAR; // Номер квартиры
    [MessageBodyMember] public int DOKM; // Вид документа,удостоверяющий личность
    [MessageBodyMember] public string DocumentSeries; // Серия документа,удостоверяющего личность
    [MessageBodyMember] public string NOMD; // Номер документа,удостоверяющего личность
    [MessageBodyMember] public DateTime? DocumentDate; // Дата документа,удостоверяющего личность
    [MessageBodyMember] public string IssuedBy; // Кем выдан документ,удостоверяющий личность
    [MessageBodyMember] public DateTime? IssueDate; // Дата выдачи документа,удостоверяющего личность
    [MessageBodyMember] public string ContractNumber; // Номер договора ДМС
    /// <summary>
    /// An unset NUM_REC is sent as Guid.Empty.
    /// </summary>
    [MessageBodyMember] public Guid NUM_REC; // Код записи
    [MessageBodyMember] public DateTime DATA_B_DOG; // Дата начала страхования
    [MessageBodyMember] public DateTime? DATA_F_DOG; // Дата окончания страхования
    [MessageBodyMember] public decimal OSTAT_SUM; // Остаток суммы страхования
    [MessageBodyMember] public bool KONTR; // Контрагент
    [MessageBodyMember] public string Replacement; // Замещает
    #endregion
  }

  [MessageContract]
  public class Result
  {
    /// <summary>
    /// An unset Code goes out as 0.
    /// </summary>
    [MessageBodyMember] public int Code;
    /// <summary>
    /// Every new Result starts with "Success", so a failure path must overwrite Message, or the
    /// reply reports success whatever Code holds.
    /// </summary>
    [MessageBodyMember] public string Message = "Success";
    /// <summary>
    /// Stays null unless assigned, so callers must handle a Result with no policy.
    /// </summary>
    [MessageBodyMember] public Policy Policy;
  }
}
