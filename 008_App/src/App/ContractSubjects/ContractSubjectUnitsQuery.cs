using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace App.ContractSubjects
{
    /// <summary>The contract subject units (IDES.CONTRACT_SUBJECT_UNIT) of the store, selected by their columns.</summary>
    public static class ContractSubjectUnits
    {
        private const string DataName = "IDES.CONTRACT_SUBJECT_UNIT";

        /// <summary>The units of the contract subject (none for no subject).</summary>
        public static List<ContractSubjectUnit> ByContractSubjectID(EntityData contractSubject)
        {
            if (contractSubject == null || contractSubject.Key == null)
                return new List<ContractSubjectUnit>();
            return new Collections2.QueryResult(Definitions.EntityDefinition.Get(DataName), contractSubject.Partition)
                .Where(ContractSubjectUnit.ContractSubjectPropertyName, contractSubject.Key)
                .Entities().Cast<ContractSubjectUnit>().ToList();
        }
    }
}
