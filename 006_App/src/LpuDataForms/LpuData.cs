using Columns;

namespace LpuDataForms
{
    /// <summary>
    /// The attributes of an LPU (IDES.LPU) that the LPU data form binds, by the model's attribute of each
    /// field: the texts are the code, names, address and chief, the links the district, region and LPU group,
    /// the dates the licence's, the combos the service and LPU type, the lists the LPU's collections.
    /// </summary>
    public static class LpuData
    {
        public static readonly ColumnKey Text1Field = new ColumnKey("Code");
        public static readonly ColumnKey Text2Field = new ColumnKey("Name");
        public static readonly ColumnKey Text3Field = new ColumnKey("ShortName");
        public static readonly ColumnKey Text4Field = new ColumnKey("Adress");
        public static readonly ColumnKey Text5Field = new ColumnKey("ChiefLastName");
        public static readonly ColumnKey Text6Field = new ColumnKey("ChiefName");
        public static readonly ColumnKey Text7Field = new ColumnKey("ChiefPatronomyc");
        public static readonly ColumnKey Text8Field = new ColumnKey("ChiefPosition");
        public static readonly ColumnKey Text9Field = new ColumnKey("ChiefShortName");
        public static readonly ColumnKey Link1Field = new ColumnKey("Rajon");
        public static readonly ColumnKey Link2Field = new ColumnKey("Region");
        public static readonly ColumnKey Link3Field = new ColumnKey("LpuGroup");
        public static readonly ColumnKey Date1Field = new ColumnKey("LicenseDateBegin");
        public static readonly ColumnKey Date2Field = new ColumnKey("LicenseDateEnd");
        public static readonly ColumnKey Combo1Field = new ColumnKey("ServiceType");
        public static readonly ColumnKey Combo2Field = new ColumnKey("LpuType");
        public static readonly ColumnKey List1Field = new ColumnKey("Departments");
        public static readonly ColumnKey List2Field = new ColumnKey("LpuDoctors");
        public static readonly ColumnKey List3Field = new ColumnKey("LpuContracts");
        public static readonly ColumnKey List4Field = new ColumnKey("LpuPrices");
        public static readonly ColumnKey List5Field = new ColumnKey("LpuNurses");
        public static readonly ColumnKey LpuListField = new ColumnKey("OldLpuCodes");
    }

    /// <summary>The attributes of an LPU that the form's lists show.</summary>
    public static class Lpu
    {
        public static readonly ColumnKey CodeField = new ColumnKey("Code");
    }
}
