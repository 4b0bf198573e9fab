// Stand-in for the vendor framework's flag values (members that the 009_IDES save hook calls): the
// flag read as a flag.

namespace Flags
{
    public partial class BoolValue
    {
        /// <summary>The flag; an empty column reads as false.</summary>
        public new bool Value
        {
            get { return base.Value != null && System.Convert.ToBoolean(base.Value, System.Globalization.CultureInfo.InvariantCulture); }
            set { base.Value = value; }
        }
    }
}
