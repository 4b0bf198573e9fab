// DataLayer proxy ThemeSource
namespace DataLayer
{
    public static partial class ThemeSource
    {
        /// <summary>Sets the date the policy load was last worked on.</summary>
        public static void jzw(Insurance3.InsuredPolicyTran load, System.DateTime date) => load.LastActionDateTime = date;
    }
}
