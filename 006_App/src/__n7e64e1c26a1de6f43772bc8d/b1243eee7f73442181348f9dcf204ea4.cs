// The warranty program's attribute keys under the names the client forms use (the columns a
// link box of warranty programs shows).
namespace __n7e64e1c26a1de6f43772bc8d
{
    public partial class b1243eee7f73442181348f9dcf204ea4
    {
        public static readonly Columns.ColumnKey __nb42278f4214bea705298a5d2 = new Columns.ColumnDefinition("Name");
        public static readonly Columns.ColumnKey __n8fa9e7f379cda1082b19e611 = new Columns.ColumnDefinition("Code");
    }
}

// The warranty program (IDES.WARRANTY_PROGRAM) read as the view the referral forms hold it under.
namespace __n7e64e1c26a1de6f43772bc8d
{
    public partial class b1243eee7f73442181348f9dcf204ea4 : WarrantyPrograms.WarrantyProgram
    {
        protected b1243eee7f73442181348f9dcf204ea4(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }
}

// The warranty program's name under the name the direction form's display paths use.
namespace __n7e64e1c26a1de6f43772bc8d
{
    public partial class b1243eee7f73442181348f9dcf204ea4
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n667f353e0abd04e0792db506 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Name");
    }
}
