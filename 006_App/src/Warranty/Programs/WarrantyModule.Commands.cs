using VCLib.Client;
using __n311cf7ddb24ca552cab15fc6;

namespace Warranty.Programs
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in WarrantyModule.cs.
    /// </summary>
    partial class WarrantyModule : ClientModule
    {
    }
}

namespace Warranty.Programs
{
    // The attributes by which the warranty module selects rows, under the names it gives them.

    /// <summary>A service of an LPU price (IDES.LPU_SERVICE, a price record).</summary>
    public static class AssignPersonModel
    {
        public static readonly AttributeKey Lpu = new AttributeKey("LpuPrice");
        public static readonly AttributeKey Name = new AttributeKey("Name");
        public static readonly AttributeKey Code = new AttributeKey("Code");
        public static readonly AttributeKey Price = new AttributeKey("Price");
        /// <summary>The unit of the service (the model keeps none, so it is not copied).</summary>
        public static readonly AttributeKey Unit = new AttributeKey("Unit");
        public static readonly AttributeKey Id = new AttributeKey("LpuPriceRecordID");
    }

    /// <summary>The link of a contract unit with an LPU contract (IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT).</summary>
    public static class ContractSubjectLinkLpuContract
    {
        public static readonly AttributeKey Contract = new AttributeKey("ContractSubjectUnit");
        public static readonly AttributeKey Subject = new AttributeKey("LpuContract");
    }

    /// <summary>An LPU contract (IDES.LPU_CONTRACT).</summary>
    public static class LpuContractSubject
    {
        public static readonly AttributeKey Lpu = new AttributeKey("Lpu");
        public static readonly AttributeKey StartDate = new AttributeKey("DateBegin");
        public static readonly AttributeKey EndDate = new AttributeKey("DateEnd");
    }

    /// <summary>The key of an insurer's branch (IDES.INSURANCE_COMPANY), the list's rows are chosen by.</summary>
    public static class FieldNames
    {
        public static readonly AttributeKey ID = new AttributeKey("InsuranceCompanyID");
    }

    /// <summary>A warranty program (IDES.WARRANTY_PROGRAM): the page of the program (ServiceListControl: its name, code, comment, status, type and services).</summary>
    public class WarrantyProgramForm : ServiceControls.ServiceListControl
    {
    }

    // The other forms the warranty module opens: a DictionaryForm of the entity's attributes each.

    /// <summary>A service of a warranty program (IDES.WARRANTY_PROGRAM_SERVICE).</summary>
    public class WarrantyProgramServiceForm : Ides.Dictionaries.DictionaryForm
    {
        public WarrantyProgramServiceForm() : base("WarrantyProgram", "MedicalService", "DateBegin", "DateEnd")
        {
        }
    }

    /// <summary>A price of an LPU (IDES.LPU_PRICE).</summary>
    public class LpuPriceForm : Ides.Dictionaries.DictionaryForm
    {
        public LpuPriceForm() : base("Lpu", "Number", "DateBegin")
        {
        }
    }

    /// <summary>A worker of the insurer (IDES.WORKER).</summary>
    public class WorkerForm : Ides.Dictionaries.DictionaryForm
    {
        public WorkerForm() : base("LastName", "FirstName", "FatherName", "ClockNumber", "Snils", "Category", "InsuranceCompany", "IsRedundant")
        {
        }
    }

    /// <summary>A branch of the insurer (IDES.INSURANCE_COMPANY), as the dictionaries show it.</summary>
    public class InsuranceCompanyForm : Ides.Dictionaries.InsuranceCompanyForm
    {
    }
}
