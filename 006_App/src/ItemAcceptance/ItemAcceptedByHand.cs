namespace ItemAcceptance
{
    // The names under which the invoice act's card sets a manual acceptance of an act item.
    public partial class ItemAcceptedByHand
    {
        /// <summary>The date of the acceptance (AcceptedDate).</summary>
        public System.DateTime ActDate
        {
            get { return System.Convert.ToDateTime(AcceptedDate.Value); }
            set { AcceptedDate.Value = value; }
        }

        /// <summary>The act item accepted (SchetActItem).</summary>
        public BillingItems.SchetActItem SchetAct
        {
            get { return SchetActItem; }
            set { SchetActItem = value; }
        }
    }
}
