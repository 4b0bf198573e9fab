namespace a7112e9fe93545c6afd801ec7e18e754
{
    /// <summary>The contract subject (the insurance contract of a policy) as the administration module tests a form's context for it.</summary>
    public partial interface InsurancePolicy
    {
    }
}
