// Stand-in for the vendor framework's text values (members that the IDES services call).
namespace Quantities
{
    public partial class TextValue
    {
        /// <summary>The text without leading and trailing white space; null for an empty column.</summary>
        public string Trim()
        {
            return Value == null ? null : System.Convert.ToString(Value).Trim();
        }
    }
}
