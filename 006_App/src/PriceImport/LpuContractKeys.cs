using __n311cf7ddb24ca552cab15fc6;

namespace PriceImport
{
    // The keys under which the LPU contract page filters and shows its lists: a price row's LPU
    // (through its price list), a contract link's contractor (through its unit) and LPU contract, an
    // LPU contract's LPU and dates, and the columns of a contractor's price row (its contractor the one the links are of).

    public static partial class AssignPersonModel
    {
        public static readonly AttributeKey Lpu = new AttributeKey(new AttributeKey("LpuPrice"), new AttributeKey("Lpu"));
    }

    public static partial class ContractLinkModel
    {
        public static readonly AttributeKey ContractSubject = new AttributeKey("ContractSubjectUnit");
        public static readonly AttributeKey LpuContract = new AttributeKey("LpuContract");
    }

    public static partial class LexemCodes
    {
        public static readonly AttributeKey Subject = new AttributeKey("Contractor");
    }

    public static partial class LpuContractModel
    {
        public static readonly AttributeKey Lpu = new AttributeKey("Lpu");
        public static readonly AttributeKey BeginDate = new AttributeKey("DateBegin");
        public static readonly AttributeKey EndDate = new AttributeKey("DateEnd");
    }

    public static partial class AddressRecord
    {
        public static readonly Columns.ColumnKey ContractSubject = new Columns.ColumnKey("Contractor");
        public static readonly Columns.ColumnKey Lpu = new Columns.ColumnKey("Lpu");
        public static readonly Columns.ColumnKey Contractor = new Columns.ColumnKey("Contractor");
    }

    /// <summary>The import of an LPU's price sheet: the server's ImportLpuPriceProcess into the LPU's actual price list (a new one where it has none).</summary>
    public static partial class PriceImporter
    {
        public static void Import(System.IO.FileInfo file, LpuModel lpu, MedicalServices.MedicalServiceGroup group)
        {
            VCLib.Entities.EntityData entity = lpu;
            App.Pricing.LpuPrice price = (App.Pricing.LpuPrice)((VCLib.Entities.ReferenceValue)entity.Record.GetValue("ActualLpuPrice")).Entity;
            if (price == null)
            {
                price = (App.Pricing.LpuPrice)((Acts.EntityCollection)entity.Record.GetValue("LpuPrices")).AddNew();
                price.Save();
            }
            Pricing.LpuPriceJobs.ScheduleLpuPriceImport(System.IO.File.ReadAllBytes(file.FullName), price, group);
        }
    }
}
