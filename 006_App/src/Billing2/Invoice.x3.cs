namespace Billing2
{
    /// <summary>The schet as its record card reads it: its folder (the status the register files it under) and its expertise act.</summary>
    public partial class Invoice
    {
        public ActCatalog.CodeValue Folder => Status;

        public Billing4.SchetAct SchetZap => SchetAct;
    }
}
