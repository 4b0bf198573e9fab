// DataLayer proxy InsuredMembers
using VCLib.Entities;

namespace DataLayer
{
    public static partial class InsuredMembers
    {
        public static DataValue Family(EntityData insured) => insured.Record.GetValue("LastName");
        public static DataValue Name(EntityData insured) => insured.Record.GetValue("FirstName");
        public static DataValue Patronymic(EntityData insured) => insured.Record.GetValue("Patronymic");
    }
}
