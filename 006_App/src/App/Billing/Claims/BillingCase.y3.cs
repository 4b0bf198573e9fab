namespace App.Billing.Claims
{
    // The names under which the medical expertise module (IdesClient) reads a schet case (model names in quotes).
    public partial class BillingCase
    {
        public static readonly Domain.FieldRef PatientVar = new Domain.FieldRef("SchetZap");
        public static readonly Domain.FieldRef CaseNumberVar = new Domain.FieldRef("IDCASE");
        public static readonly Domain.FieldRef CareConditionVar = new Domain.FieldRef("USL_OK");

        public bg.BillingRecord Patient => SchetZap;

        public Identifiers.IdValue CaseNumber => IDCASE;

        /// <summary>The condition of care (USL_OK: 1, 2 in hospital).</summary>
        public Domain.FieldValue CareCondition => new Domain.FieldValue(this, "USL_OK");
    }
}
