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

// Stand-in for the vendor framework's text values (members that the 009_IDES save hook calls): the
// text read as text.
namespace Quantities
{
    public partial class TextValue
    {
        /// <summary>The text; null for an empty column.</summary>
        public new string Value
        {
            get { return base.Value == null ? null : System.Convert.ToString(base.Value, System.Globalization.CultureInfo.InvariantCulture); }
            set { base.Value = value; }
        }

        public bool HasValue => !IsNull;
    }
}
