// Stand-in for the database procedure that clears a contract (sp_ClearContractSubject, @ContractSubjectID),
// doing what the administration module's warning before it lists, over the contract's sub-contracts
// (IDES.CONTRACT_SUBJECT_UNIT), their programs and the directions on them: it deletes the contract's
// agreements and the programs' links to agreements, the insureds' limit changes on the programs
// (IDES.POLICY_AMOUNT_HISTORY), the directions' reserve movements (IDES.DIRECTION_SUM_HISTORY), the
// program movements and the money moved between programs (IDES.CONTRACT_PROGRAM_MOVEMENT), the LPU
// services attached to the directions, the reserve executions, the directions' reserves (their IDES.SUM_REST
// rows) and the directions; and sets the programs' premium, insured sum and limit to 0.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Definitions;
using VCLib.Entities;

namespace VCLib.Server
{
    public partial class StoredProcedure
    {
        private static void ClearContractSubject(Hashtable values)
        {
            object subject = KeyOf(values["@ContractSubjectID"]);
            List<Record> units = Rows("IDES.CONTRACT_SUBJECT_UNIT", r => Equals(r.Get("ContractSubject"), subject));
            List<Record> programs = Rows("IDES.CONTRACT_PROGRAM", r => In(r.Get("ContractSubjectUnit"), units));
            List<Record> agreements = Rows("IDES.AGREEMENT", r => Equals(r.Get("ContractSubject"), subject));
            List<Record> directions = Rows("IDES.DIRECTION", r => In(r.Get("ContractProgram"), programs) || In(r.Get("ContractSubjectUnit"), units));
            List<Record> policyLinks = Rows("IDES.POLICY_LINK_CONTRACT_PROGRAM", r => In(r.Get("ContractProgram"), programs));

            Delete("IDES.AGREEMENT_LINK_CONTRACT_PROGRAM", r => In(r.Get("Agreement"), agreements) || In(r.Get("ContractProgram"), programs));
            Delete("IDES.AGREEMENT", r => In(r, agreements));
            Delete("IDES.POLICY_AMOUNT_HISTORY", r => In(r.Get("PolicyLinkContractProgram"), policyLinks));
            Delete("IDES.DIRECTION_SUM_HISTORY", r => In(r.Get("Direction"), directions) || In(r.Get("ContractProgram"), programs));
            Delete("IDES.CONTRACT_PROGRAM_MOVEMENT", r => In(r.Get("InitialContractProgram"), programs) || In(r.Get("TargetContractProgram"), programs)
                || In(r.Get("InitialContractSubjectUnit"), units) || In(r.Get("TargetContractSubjectUnit"), units));
            Delete("IDES.LPU_SERVICE_LINK_RESERVE", r => In(r.Get("Direction"), directions));
            Delete("IDES.RESERVE_EXECUTE_INFO", r => In(r.Get("Direction"), directions));
            Delete("IDES.SUM_REST", r => In(r.Get("Direction"), directions) || directions.Any(d => Equals(d.Get("SumRest"), r.Key)));
            Delete("IDES.DIRECTION", r => In(r, directions));
            foreach (Record program in programs)
            {
                foreach (string sum in new[] { "InsurancePremium", "CommonInsuredPremium", "InsuredSum", "CommonInsuredSum", "AvailableSum", "CommonAvailableSum" })
                    program.Set(sum, 0m);
                DataStore.Current.Write(program);
            }
            Record contract = DataStore.Current.Read(EntityDefinition.Get("IDES.CONTRACT_SUBJECT"), subject);
            if (contract != null && contract.Get("cAgreement") != null)
            {
                contract.Set("cAgreement", null);
                DataStore.Current.Write(contract);
            }
        }

        private static List<Record> Rows(string dataName, Func<Record, bool> condition)
        {
            EntityDefinition definition = EntityDefinition.Get(dataName);
            return DataStore.Current.Keys(definition, condition).Select(key => DataStore.Current.Read(definition, key)).ToList();
        }

        private static void Delete(string dataName, Func<Record, bool> condition)
        {
            foreach (Record row in Rows(dataName, condition))
                DataStore.Current.Remove(row);
        }

        /// <summary>Whether the key (or the row's own key) is the key of one of the rows.</summary>
        private static bool In(object key, List<Record> rows) => key != null && rows.Any(r => Equals(r.Key, key is Record row ? row.Key : key));
    }
}
