using App.Base;

namespace Insurance.Contracts.Forms
{
    /// <summary>
    /// The half of the contract's form that the contracts module needs: the form class on its
    /// base and the contract subject the form is opened for (selected once the form shows it). Its
    /// controls and their binding are in InsurancePolicyForm.cs.
    /// </summary>
    public partial class InsurancePolicyForm : DataFormBase
    {
        /// <summary>The contract subject to select when the form shows the contract.</summary>
        private global::Contracts.Subjects.ContractSubject pendingPolicy;

        /// <summary>Shows the contract subject (of the form's contract) in the form.</summary>
        public void SetContractSubject(global::Contracts.Subjects.ContractSubject subject)
        {
            pendingPolicy = subject;
        }

        /// <summary>The contract subject the form was opened for.</summary>
        protected global::Contracts.Subjects.ContractSubject ContractSubject => pendingPolicy;
    }
}
