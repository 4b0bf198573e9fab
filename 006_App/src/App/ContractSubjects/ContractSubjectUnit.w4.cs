// The attributes of a contract subject unit (IDES.CONTRACT_SUBJECT_UNIT) under the names the contracts
// module (helper w4) reads them with.
namespace App.ContractSubjects
{
    public partial class ContractSubjectUnit
    {
        /// <summary>The policies of the unit.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey POLICY => new __n311cf7ddb24ca552cab15fc6.AttributeKey("Policys");

        public global::Contracts.Subjects.ContractSubject CONTRACT_SUBJECT => (global::Contracts.Subjects.ContractSubject)((VCLib.Entities.ReferenceValue)Record.GetValue("ContractSubject")).Entity;
    }
}
