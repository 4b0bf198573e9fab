// Values of CaseTax under the names the 009_IDES save hook uses.
namespace BillingTax
{
    public partial class CaseTax
    {
        /// <summary>When the tax record was made or changed (CreationDateTime).</summary>
        public Dates.DateValue ChangeDate => CreationDateTime;

        /// <summary>Who made or changed the tax record (CreatedUser).</summary>
        public Insurance5.UserRecord ChangedBy
        {
            get { return CreatedUser; }
            set { Record.GetValue("CreatedUser").Value = value; }
        }
    }
}
