namespace Expertise
{
    public partial class ActItemError
    {
        /// <summary>The code of the error as it is used on the act item (SchetActItem joins these codes into its ErrorText).</summary>
        public Quantities.TextValue CodeErrUse => (Quantities.TextValue)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "CodeErrUse");
    }
}
