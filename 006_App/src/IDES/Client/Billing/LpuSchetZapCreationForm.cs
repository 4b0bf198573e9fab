namespace Ides.Client.Billing
{
    /// <summary>The LPU's card of a schet record (IDES.SCHET_ZAP): the case-by-policy form (Cases.CaseAddForm: the insured found by policy or direction, the record's patient and its cases, whose «Добавить случай» opens the case card).</summary>
    public class LpuSchetZapCreationForm : Cases.CaseAddForm
    {
    }
}
