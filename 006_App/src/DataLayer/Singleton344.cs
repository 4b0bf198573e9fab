// DataLayer proxy Singleton344 (w5)

namespace DataLayer
{
    public static partial class Singleton344
    {
        /// <summary>The data name of the entity whose rows give the condition's values.</summary>
        public static void gqu(VCLib.Expressions.LexemBuilder condition, string dataName) => condition.Source = dataName;
    }
}
