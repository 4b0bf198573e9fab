namespace Policies
{
    /// <summary>The insured person of the policy as the schet record card opens it (null when none is set).</summary>
    public partial class Policy2
    {
        public VCLib.Entities.ReferenceValue Target => Record.GetValue("Insured") is VCLib.Entities.ReferenceValue insured && insured.Value != null ? insured : null;
    }
}
