/*
 * Names, as attribute keys, the attributes of schet cases and of the rows a case refers to (schet
 * records, LPUs, departments, doctors, nurses, services, directions, contract programs and more)
 * for the LPU case card. Static classes hold only keys. Classes deriving from RecordView also hold
 * their keys as statics, but can wrap one row through RecordView.Of, which turns "no row" into a
 * null wrapper. Keys with the same name in different classes (Name, Code, Territory) are separate
 * fields, each read against its own kind of row.
 */
using VCLib.Entities;

namespace PolicyAccountForms
{
    /// <summary>
    /// An entity that the form reads under the name of its attribute keys (a row its record refers to);
    /// null stands for no row.
    /// </summary>
    public class RecordView
    {
        /// <summary>
        /// Set only inside RecordView through Of. An instance made with new T() anywhere else keeps
        /// a null Entity, so code reading a wrapper it did not get from Of must check this.
        /// </summary>
        public EntityData Entity { get; private set; }

        /// <summary>
        /// Returns null for a null entity instead of a wrapper with nothing inside, so callers test
        /// the wrapper itself. For example, Of&lt;LpuEntity&gt;(null) gives null, and
        /// Of&lt;LpuEntity&gt;(row) gives a wrapper whose Entity is row. The new() constraint means
        /// each type passed needs a public parameterless constructor; the shown subclasses all rely
        /// on the implicit one.
        /// </summary>
        public static T Of<T>(EntityData entity) where T : RecordView, new() => entity == null ? null : new T { Entity = entity };

        /// <summary>
        /// Convert.ToString gives an empty string for a null Entity, so a wrapper without a row
        /// shows as blank rather than throwing. Otherwise the row's own text is shown.
        /// </summary>
        public override string ToString() => System.Convert.ToString(Entity);
    }

    /// <summary>The attributes of a schet case (IDES.SCHET_SLUCH) that the LPU's case card binds; those the model lacks stay empty.</summary>
    public class LpuAccountCreationModel : RecordView
    {
        /// <summary>
        /// The case's schet record. The keys in InvoiceRecord are read on the row this refers to.
        /// </summary>
        public static readonly AttributeField Account = new AttributeField("SchetZap");
        public static readonly AttributeField CaseType = new AttributeField("USL_OK");
        public static readonly AttributeField Contract = new AttributeField("ContractProgram");
        /// <summary>
        /// Most references here have a sibling code key: Department and DepartmentCode, Doctor and
        /// DoctorCode, Kind and KindCode, Nurse and NurseCode, Service and ServiceCode. Each pair
        /// names two distinct attributes, so renaming one leaves the other as it is.
        /// </summary>
        public static readonly AttributeField Department = new AttributeField("Department");
        public static readonly AttributeField DepartmentCode = new AttributeField("DepartmentCode");
        public static readonly AttributeField Direction = new AttributeField("Direction");
        public static readonly AttributeField Doctor = new AttributeField("LpuDoctor");
        public static readonly AttributeField DoctorCode = new AttributeField("DoctorCode");
        /// <summary>
        /// EndDate reads DATE_2, while ServiceDate below reads DATE_1. Keep this pairing if either
        /// key changes.
        /// </summary>
        public static readonly AttributeField EndDate = new AttributeField("DATE_2");
        public static readonly AttributeField InitDiagnosis = new AttributeField("DIAGN");
        public static readonly AttributeField Kind = new AttributeField("Kind");
        public static readonly AttributeField KindCode = new AttributeField("KindCode");
        public static readonly AttributeField Nurse = new AttributeField("LpuNurse");
        public static readonly AttributeField NurseCode = new AttributeField("NurseCode");
        public static readonly AttributeField Person = new AttributeField("Person");
        public static readonly AttributeField PersonNumber = new AttributeField("PersonNumber");
        public static readonly AttributeField PhysFeature = new AttributeField("PhysFeature");
        /// <summary>
        /// Reads WarProgNumber, an attribute apart from the ContractProgram reference that Contract
        /// reads.
        /// </summary>
        public static readonly AttributeField ProgramCode = new AttributeField("WarProgNumber");
        /// <summary>
        /// The case's attribute is named Count, not Quantity.
        /// </summary>
        public static readonly AttributeField Quantity = new AttributeField("Count");
        public static readonly AttributeField Service = new AttributeField("LpuService");
        public static readonly AttributeField ServiceCode = new AttributeField("LpuServiceNumber");
        public static readonly AttributeField ServiceDate = new AttributeField("DATE_1");
        public static readonly AttributeField ServiceName = new AttributeField("ServiceName");
        public static readonly AttributeField Sum = new AttributeField("SUMV");
        public static readonly AttributeField Tariff = new AttributeField("Tariff");
    }

    /// <summary>The schet record (IDES.SCHET_ZAP) a case belongs to.</summary>
    public static class InvoiceRecord
    {
        public static readonly AttributeField Schet = new AttributeField("Schet");
        /// <summary>The LPU, reached through the record's schet.</summary>
        public static readonly AttributeField Organization = new AttributeField(new AttributeField("Schet"), new AttributeField("Lpu"));
    }

    /// <summary>An LPU (IDES.LPU).</summary>
    public class LpuEntity : RecordView
    {
        /// <summary>
        /// LpuID is the LPU's own key attribute, kept apart from its Code.
        /// </summary>
        public static readonly AttributeField Key = new AttributeField("LpuID");
        public static readonly AttributeField Code = new AttributeField("Code");
        public static readonly AttributeField Name = new AttributeField("Name");
        public static readonly AttributeField ShortName = new AttributeField("ShortName");
        public static readonly AttributeField Oid = new AttributeField("Oid");
        /// <summary>
        /// The same attribute name, PersonalSumPrograms, that a policy's personal-sum programs are
        /// read under.
        /// </summary>
        public static readonly AttributeField ProgramSum = new AttributeField("PersonalSumPrograms");
    }

    /// <summary>A department of an LPU (IDES.DEPARTMENT).</summary>
    public class DepartmentModel : RecordView
    {
        public static readonly AttributeField Name = new AttributeField("Name");
        /// <summary>
        /// Owner leads back to the LPU through the Lpu attribute, the same name
        /// MainOfficeCodes.Organization uses.
        /// </summary>
        public static readonly AttributeField Owner = new AttributeField("Lpu");
        public static readonly AttributeField Flags = new AttributeField("Flags");
        public static readonly AttributeField Division = new AttributeField("Division");
    }

    /// <summary>
    /// Holds only the key to a division's territory. It is reached after DepartmentModel.Division.
    /// </summary>
    public static class DivisionModel
    {
        public static readonly AttributeField Territory = new AttributeField("Territory");
    }

    /// <summary>A territory (the model keeps none: a division's or an account source's territory stays empty).</summary>
    public class TerritoryModel : RecordView
    {
    }

    /// <summary>A doctor of an LPU (IDES.LPU_DOCTOR).</summary>
    public static class LpuDoctorModel
    {
        public static readonly AttributeField Code = new AttributeField("Code");
        /// <summary>
        /// A doctor's Name key reads the LastName attribute; the nurse keys below do the same.
        /// </summary>
        public static readonly AttributeField Name = new AttributeField("LastName");
        public static readonly AttributeField Territory = new AttributeField("Territory");
    }

    /// <summary>A nurse of an LPU (IDES.LPU_NURSE).</summary>
    public static class LpuNurseModel
    {
        public static readonly AttributeField Code = new AttributeField("Code");
        public static readonly AttributeField Name = new AttributeField("LastName");
        public static readonly AttributeField Territory = new AttributeField("Territory");
    }

    /// <summary>An LPU service (IDES.LPU_SERVICE).</summary>
    public static class AssignPersonModel
    {
        /// <summary>
        /// The service's key attribute is LpuPriceRecordID.
        /// </summary>
        public static readonly AttributeField Id = new AttributeField("LpuPriceRecordID");
        public static readonly AttributeField Code = new AttributeField("Code");
        public static readonly AttributeField Name = new AttributeField("Name");
    }

    /// <summary>A direction (IDES.DIRECTION).</summary>
    public static class DirectionFieldNames
    {
        public static readonly AttributeField Number = new AttributeField("Number");
        /// <summary>
        /// Reads the direction's LpuServiceLinkReserves, the reserved rows whose key RecordFields
        /// holds.
        /// </summary>
        public static readonly AttributeField Record = new AttributeField("LpuServiceLinkReserves");
    }

    /// <summary>A service reserved on a direction (IDES.LPU_SERVICE_LINK_RESERVE).</summary>
    public class RecordFields : RecordView
    {
        /// <summary>
        /// A direction's reserved services are reached through direction, then reserves, then this
        /// LpuService reference.
        /// </summary>
        public static readonly AttributeField Value = new AttributeField("LpuService");
    }

    /// <summary>A contract program of a policy (IDES.CONTRACT_PROGRAM).</summary>
    public class ContractModel : RecordView
    {
        public static readonly AttributeField Policy = new AttributeField("Policy");
        /// <summary>
        /// Program and ProgramLexem are two fields naming the same WarrantyProgram attribute.
        /// </summary>
        public static readonly AttributeField Program = new AttributeField("WarrantyProgram");
        public static readonly AttributeField ProgramLexem = new AttributeField("WarrantyProgram");
        public static readonly AttributeField ServiceGroup = new AttributeField("MedicalServiceGroup");
        public static readonly AttributeField Owner = new AttributeField("Owner");
        /// <summary>
        /// On a contract program, Parent reads ContractProgram, the same attribute name
        /// LpuAccountCreationModel.Contract reads on a case.
        /// </summary>
        public static readonly AttributeField Parent = new AttributeField("ContractProgram");
        public static readonly AttributeField Insurer = new AttributeField("Insurer");
        public static readonly AttributeField Sum = new AttributeField("AvailableSum");
    }

    /// <summary>A warranty program (IDES.WARRANTY_PROGRAM).</summary>
    public class ProgramModel : RecordView
    {
        public static readonly AttributeField Name = new AttributeField("Name");
    }

    /// <summary>A personal sum program (IDES.PERSONAL_SUM_PROGRAM).</summary>
    public static class ProgramSumModel
    {
        /// <summary>
        /// A personal sum program leads to its contract program through ContractProgram.
        /// </summary>
        public static readonly AttributeField Contract = new AttributeField("ContractProgram");
    }

    /// <summary>A medical service group (IDES.MEDICAL_SERVICE_GROUP) as a contract's process.</summary>
    public class ProcessContext : RecordView
    {
        public static readonly AttributeField Name = new AttributeField("Name");
    }

    /// <summary>
    /// PolicyLink.Holder and InsurancePolicy.Holder both read Insured, while LexemCodes.Holder
    /// reads an attribute named Holder.
    /// </summary>
    public static class PolicyLink
    {
        public static readonly AttributeField Holder = new AttributeField("Insured");
    }

    public static class ExceptionFormRecord
    {
        public static readonly AttributeField Name = new AttributeField("Name");
        /// <summary>
        /// Person here is the same attribute name that LpuAccountCreationModel.Person reads on a
        /// case.
        /// </summary>
        public static readonly AttributeField Person = new AttributeField("Person");
    }

    public static class PersonModel
    {
        /// <summary>
        /// FullName and BirthDate name the attributes read on a person row.
        /// </summary>
        public static readonly AttributeField FullName = new AttributeField("FullName");
        public static readonly AttributeField BirthDate = new AttributeField("BirthDate");
    }

    public static class LexemCodes
    {
        public static readonly AttributeField Holder = new AttributeField("Holder");
    }

    public static class InsurancePolicy
    {
        public static readonly AttributeField Holder = new AttributeField("Insured");
    }

    public static class InsurerModel
    {
        public static readonly AttributeField Name = new AttributeField("Name");
    }

    /// <summary>A code of the LPU (its kind a lexem such as IDES.SCHET_SLUCH).</summary>
    public static class MainOfficeCodes
    {
        /// <summary>
        /// A code row is known by its Code, its Kind and the LPU it belongs to, read through Lpu.
        /// </summary>
        public static readonly AttributeField Code = new AttributeField("Code");
        public static readonly AttributeField Kind = new AttributeField("Kind");
        public static readonly AttributeField Organization = new AttributeField("Lpu");
    }

    /// <summary>The schet (IDES.SCHET) of a case's record.</summary>
    public static class SchetEntity
    {
        /// <summary>
        /// The schet's number attribute is NSCHET; StatusColumn reads its Status.
        /// </summary>
        public static readonly AttributeField NumberColumn = new AttributeField("NSCHET");
        public static readonly AttributeField StatusColumn = new AttributeField("Status");
    }

    /// <summary>A kind of visit the form offers (its code goes into the case's kind code).</summary>
    public class KindItem
    {
        /// <summary>
        /// The value a chosen kind carries.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// The text the kind is shown with.
        /// </summary>
        public string Name { get; set; }

        /// <summary>The kinds offered: the list came with the missing class, none are known here.</summary>
        public static readonly KindItem[] All = new KindItem[0];

        /// <summary>
        /// A list bound to KindItem objects shows each Name, while Code stays out of sight.
        /// </summary>
        public override string ToString() => Name;
    }
}
