using System;
using System.Runtime.Serialization;
using Core.Holders;

using Insurance.ContractProgramHistory;

namespace Insurance.ContractProgramHistory
{
/// <summary>
/// Объект "История программы договора" для сущности "Договор" (RENVIFEN.CONTRACT_PROGRAM_HISTORY).
/// </summary>
[Serializable]
public partial class ContractProgramHistory2 : DataModel.EntityBase
{
    /// <summary>
    /// The table name must stay identical to the one in Load and LoadFromSource, or records created
    /// and loaded through this class will belong to a different definition.
    /// </summary>
    public ContractProgramHistory2() : base("RENVIFEN.CONTRACT_PROGRAM_HISTORY")
    {
    }

    /// <summary>
    /// Lets derived classes bind the same accessors to another table name.
    /// </summary>
    protected ContractProgramHistory2(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Used when the framework builds an instance for a definition and partition that are already
    /// known, with the primary key value preset.
    /// </summary>
    protected ContractProgramHistory2(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Required for deserialization because the class is marked Serializable. Removing it breaks
    /// restoring instances from a serialized stream.
    /// </summary>
    protected ContractProgramHistory2(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Key lookups are sent to EntityLoader with the definition, partition and key passed
    /// unchanged.
    /// </summary>
    protected override Collections2.QueryResult CreateQuery(Definitions.EntityDefinition definition,
        Sessions.Partition partition, object key)
    {
        return EntityLoader.Load(definition, partition, key);
    }

    protected override Collections2.QueryResult CreateIdentityQuery()
    {
        // The key query is built from this instance's identity in the current context, so it
        // reflects whichever identity the context holds at call time.
        return KeyFactory.Create(Context.GetIdentity(this));
    }

    /// <summary>
    /// Получить значение свойства "Код записи".
    /// </summary>
    public Identifiers2.IdValue HistoryID()
    {
        // The double cast goes through object, so a stored value of a different type fails at
        // runtime with InvalidCastException rather than at compile time.
        return (Identifiers2.IdValue) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HistoryID");
    }

    /// <summary>
    /// Получить значение свойства "Программа".
    /// </summary>
    public Identifiers.IdValue ContractProgramID()
    {
        return (Identifiers.IdValue) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgramID");
    }

    /// <summary>
    /// Получить значение свойства "Страховая премия по программе страхования".
    /// </summary>
    public Amounts.MoneyValue InsurancePremium()
    {
        // The amount columns have getters only, so this class cannot change them.
        return (Amounts.MoneyValue) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsurancePremium");
    }

    /// <summary>
    /// Получить значение свойства "Страховая сумма по программе страхования".
    /// </summary>
    public Amounts.MoneyValue InsuredSum()
    {
        return (Amounts.MoneyValue) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "InsuredSum");
    }

    /// <summary>
    /// Получить значение свойства "Доля нагрузки на КСГ (%)".
    /// </summary>
    public Amounts.MoneyValue WorkPercent()
    {
        // A percentage is held in the same money type as the sums, so no conversion to a fraction
        // happens here. For example, a stored 25 is returned as 25, not 0.25.
        return (Amounts.MoneyValue) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WorkPercent");
    }

    /// <summary>
    /// Получить значение свойства "Остаток страховой суммы".
    /// </summary>
    public Amounts.MoneyValue AvailableSum()
    {
        return (Amounts.MoneyValue) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AvailableSum");
    }

    /// <summary>
    /// Получить значение свойства "Оплата скрытая (%)".
    /// </summary>
    public Amounts.MoneyValue HiddenPercent()
    {
        return (Amounts.MoneyValue) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "HiddenPercent");
    }

    /// <summary>
    /// Получить значение свойства "Остаток общей страховой суммы в договоре".
    /// </summary>
    public Amounts.MoneyValue CommonAvailableSum()
    {
        return (Amounts.MoneyValue) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CommonAvailableSum");
    }

    /// <summary>
    /// Получить значение свойства "Общая страховая сумма в договоре".
    /// </summary>
    public Amounts.MoneyValue CommonInsuredSum()
    {
        return (Amounts.MoneyValue) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CommonInsuredSum");
    }

    /// <summary>
    /// Получить значение свойства "Общая страховая премия в договоре (расчетная, без ФОП)".
    /// </summary>
    public Amounts.MoneyValue CommonInsuredPremium()
    {
        return (Amounts.MoneyValue) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "CommonInsuredPremium");
    }

    /// <summary>
    /// Получить значение свойства "Признак действия".
    /// </summary>
    public ChangeKinds.ChangeKind ChangeType()
    {
        // Unlike the amount getters, reference and enum columns go through Converter, so the
        // stored raw value may differ in type from the returned one.
        return (ChangeKinds.ChangeKind) Converter.Convert(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType"));
    }

    /// <summary>
    /// Установить значение свойства "Признак действия".
    /// </summary>
    public void ChangeType(ChangeKinds.ChangeKind value)
    {
        // The value is written into the column object taken from the current record. Nothing is
        // returned and no separate save happens in this method.
        ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeType"), value);
    }

    /// <summary>
    /// Получить значение свойства "Состав изменений".
    /// </summary>
    public Changesets.ChangesetValue Changeset()
    {
        return (Changesets.ChangesetValue) Converter.Convert(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset"));
    }

    /// <summary>
    /// Установить значение свойства "Состав изменений".
    /// </summary>
    public void Changeset(Changesets.ChangesetValue value)
    {
        // Replaces the stored change contents as a whole value.
        ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Changeset"), value);
    }

    /// <summary>
    /// Получить значение свойства "Программа страхования в гарантии (процедуры)".
    /// </summary>
    public WarrantyPrograms.WarrantyProgram WarrantyProgram()
    {
        // Reads the warranty program link through Converter, like the other reference columns.
        return (WarrantyPrograms.WarrantyProgram) Converter.Convert(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgram"));
    }

    /// <summary>
    /// Установить значение свойства "Программа страхования в гарантии (процедуры)".
    /// </summary>
    public void WarrantyProgram(WarrantyPrograms.WarrantyProgram value)
    {
        ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "WarrantyProgram"), value);
    }

    /// <summary>
    /// Получить значение свойства "Страхуемый субъект (для учета распределения програм страхования по МО)".
    /// </summary>
    public App.ContractSubjects.ContractSubjectUnit ContractSubjectUnit()
    {
        // Reads the insured unit link through Converter, like the other reference columns.
        return (App.ContractSubjects.ContractSubjectUnit) Converter.Convert(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit"));
    }

    /// <summary>
    /// Установить значение свойства "Страхуемый субъект (для учета распределения програм страхования по МО)".
    /// </summary>
    public void ContractSubjectUnit(App.ContractSubjects.ContractSubjectUnit value)
    {
        ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractSubjectUnit"), value);
    }

    /// <summary>
    /// Получить значение свойства "Программа страхования".
    /// </summary>
    public Insurance.ContractPrograms.ContractProgram ContractProgram()
    {
        // This is the linked program object, while ContractProgramID returns only its identifier.
        // Both come from separate columns.
        return (Insurance.ContractPrograms.ContractProgram) Converter.Convert(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"));
    }

    /// <summary>
    /// Установить значение свойства "Программа страхования".
    /// </summary>
    public void ContractProgram(Insurance.ContractPrograms.ContractProgram value)
    {
        ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgram"), value);
    }

    /// <summary>
    /// Получить значение свойства "Группа медицинских услуг, которой была проведена первичная экспертиза (ведомственный контроль)".
    /// </summary>
    public MedicalServices.MedicalServiceGroup MedicalServiceGroup()
    {
        return (MedicalServices.MedicalServiceGroup) Converter.Convert(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalServiceGroup"));
    }

    /// <summary>
    /// Установить значение свойства "Группа медицинских услуг, которой была проведена первичная экспертиза (ведомственный контроль)".
    /// </summary>
    public void MedicalServiceGroup(MedicalServices.MedicalServiceGroup value)
    {
        ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MedicalServiceGroup"), value);
    }

    /// <summary>
    /// Получить значение свойства "Пользователь".
    /// </summary>
    public Insurance5.UserRecord Users()
    {
        // Returns a single user record despite the plural name.
        return (Insurance5.UserRecord) Converter.Convert(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"));
    }

    /// <summary>
    /// Установить значение свойства "Пользователь".
    /// </summary>
    public void Users(Insurance5.UserRecord value)
    {
        ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
    }

    /// <summary>
    /// Получить значение свойства "Маска раздробленной суммы".
    /// </summary>
    public SumRestModels.SumRest SumRest()
    {
        return (SumRestModels.SumRest) Converter.Convert(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest"));
    }

    /// <summary>
    /// Установить значение свойства "Маска раздробленной суммы".
    /// </summary>
    public void SumRest(SumRestModels.SumRest value)
    {
        ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SumRest"), value);
    }

    /// <summary>
    /// Получить значение свойства "Счета СП".
    /// </summary>
    public Acts.ObjectList SchetSluchs()
    {
        // The list columns have getters only and are cast directly like the amounts, so any change
        // goes through the returned list object itself.
        return (Acts.ObjectList) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "SchetSluchs");
    }

    /// <summary>
    /// Получить значение свойства "Программы страхования договора слоты 3".
    /// </summary>
    public Acts.ObjectList ContractPrograms()
    {
        // Read-only here, like the other list columns.
        return (Acts.ObjectList) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractPrograms");
    }

    /// <summary>
    /// Получить значение свойства "Доп.соглашения к договору - программы страхования".
    /// </summary>
    public Acts.ObjectList AgreementLinkContractPrograms()
    {
        return (Acts.ObjectList) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "AgreementLinkContractPrograms");
    }

    /// <summary>
    /// Получить значение свойства "Движения привязанных программ (ИÐ” 2)".
    /// </summary>
    public Acts.ObjectList ContractProgramMovements()
    {
        // Read-only here, like the other list columns.
        return (Acts.ObjectList) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ContractProgramMovements");
    }

    /// <summary>
    /// Получить значение свойства "Направления на оказание медпомощи (ИÐ” 1.2)".
    /// </summary>
    public Acts.ObjectList Directions()
    {
        // Read-only here, like the other list columns.
        return (Acts.ObjectList) (object) ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Directions");
    }

    /// <summary>
    /// Caches a column key for every column the accessors use, once, before the type is first used.
    /// Each string here must match the name used in the matching accessor and in the table
    /// definition. A renamed column has to be changed in both places, or the key and the accessor
    /// will point at different columns.
    /// </summary>
    static ContractProgramHistory2()
    {
        HistoryIdKey = ColumnKeyProvider.GetColumn("HistoryID");
        ContractProgramIdKey = ColumnKeyProvider.GetColumn("ContractProgramID");
        InsurancePremiumKey = ColumnKeyProvider.GetColumn("InsurancePremium");
        InsuredSumKey = ColumnKeyProvider.GetColumn("InsuredSum");
        WorkPercentKey = ColumnKeyProvider.GetColumn("WorkPercent");
        AvailableSumKey = ColumnKeyProvider.GetColumn("AvailableSum");
        HiddenPercentKey = ColumnKeyProvider.GetColumn("HiddenPercent");
        CommonAvailableSumKey = ColumnKeyProvider.GetColumn("CommonAvailableSum");
        CommonInsuredSumKey = ColumnKeyProvider.GetColumn("CommonInsuredSum");
        CommonInsuredPremiumKey = ColumnKeyProvider.GetColumn("CommonInsuredPremium");
        ChangeTypeKey = ColumnKeyProvider.GetColumn("ChangeType");
        ChangesetKey = ColumnKeyProvider.GetColumn("Changeset");
        WarrantyProgramKey = ColumnKeyProvider.GetColumn("WarrantyProgram");
        ContractSubjectUnitKey = ColumnKeyProvider.GetColumn("ContractSubjectUnit");
        ContractProgramKey = ColumnKeyProvider.GetColumn("ContractProgram");
        MedicalServiceGroupKey = ColumnKeyProvider.GetColumn("MedicalServiceGroup");
        UsersKey = ColumnKeyProvider.GetColumn("Users");
        SumRestKey = ColumnKeyProvider.GetColumn("SumRest");
        SchetSluchsKey = ColumnKeyProvider.GetColumn("SchetSluchs");
        ContractProgramsKey = ColumnKeyProvider.GetColumn("ContractPrograms");
        AgreementLinkContractProgramsKey = ColumnKeyProvider.GetColumn("AgreementLinkContractPrograms");
        ContractProgramMovementsKey = ColumnKeyProvider.GetColumn("ContractProgramMovements");
        DirectionsKey = ColumnKeyProvider.GetColumn("Directions");
    }

    /// <summary>
    /// Загрузить объект "История программы договора".
    /// </summary>
    public static ContractProgramHistory2 Load(bool initialize = true,
        Sessions.Partition partition = null)
    {
        // When a partition is given the object is created through that partition's context;
        // otherwise a global factory is used. Both branches are cast to object so the conditional
        // has one type, and the outer cast throws InvalidCastException if the factory returns
        // anything other than this class.
        return (ContractProgramHistory2) (partition != null
            ? (object) ContextFactory.Create(partition, "RENVIFEN.CONTRACT_PROGRAM_HISTORY", initialize)
            : ObjectFactory.Create("RENVIFEN.CONTRACT_PROGRAM_HISTORY", initialize));
    }

    /// <summary>
    /// Загрузить объект "История программы договора" по идентификатору.
    /// </summary>
    public static ContractProgramHistory2 LoadFromSource(object id, Sessions.Partition partition = null)
    {
        // Same partition rule as Load. The id is passed through unchanged, so its type must match
        // what the session layer expects for the key of this table.
        return (ContractProgramHistory2) (partition != null
            ? (object) ContextSessionFactory.Load(partition, "RENVIFEN.CONTRACT_PROGRAM_HISTORY", id)
            : SessionFactory.Load("RENVIFEN.CONTRACT_PROGRAM_HISTORY", id));
    }
}
}
