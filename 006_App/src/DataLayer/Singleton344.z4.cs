// DataLayer proxy Singleton344 (z4)
namespace DataLayer
{
    public static partial class Singleton344
    {
        public static void SetCode(VCLib.Expressions.LexemBuilder builder, string dataName) => gqu(builder, dataName);

        public static void SetCode(GEst.DataModel.ExistsCondition condition, string dataName) => condition.EntityName = dataName;
    }
}
