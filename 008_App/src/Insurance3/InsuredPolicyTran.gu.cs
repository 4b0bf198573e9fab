namespace Insurance3
{
    public partial class InsuredPolicyTran
    {
        /// <summary>When the transaction was last worked on (column "LastActionDateTime").</summary>
        public System.DateTime LastActionDateTime
        {
            get { return ((Dates.DateValue)Record.GetValue("LastActionDateTime")).Value; }
            set { Record.GetValue("LastActionDateTime").Value = value; }
        }
    }
}

namespace Insurance3
{
    public partial class InsuredPolicyTran
    {
        /// <summary>Whether the transaction is closed (deleted from work).</summary>
        public static readonly AttributeKey IsDeletedKey = new AttributeKey("Closed");
        /// <summary>The state of the transaction (2: its policies are loaded).</summary>
        public static readonly AttributeKey StateKey = new AttributeKey("Status");
    }
}
