using System.Collections.Generic;
using VCLib.Entities;

namespace App.Billing.Claims
{
    /// <summary>
    /// What the LPU's case card (App/Invoices/InvoiceForm) carries over to the next case of the same record:
    /// the program, the LPU contract link, the direction and the personal contract, and four lists of the
    /// case that the model does not hold (kept with the case object only, not stored).
    /// </summary>
    public partial class BillingCase
    {
        private CaseList collection1, collection2, collection3, collection4;

        public global::Insurance.ContractPrograms.ContractProgram Property1 { get => ContractProgram; set => ContractProgram = value; }

        public global::ContractSubjectLinks.ContractSubjectLinkLpuContract Property2 { get => ContractSubjectLinkLpuContract; set => ContractSubjectLinkLpuContract = value; }

        public global::App.Insurance.Directions.Direction Property3 { get => Direction; set => Direction = value; }

        public global::PersonalContracts.PersonalContract Property4 { get => PersonalContract; set => PersonalContract = value; }

        public CaseList Collection1 => collection1 ?? (collection1 = new CaseList());

        public CaseList Collection2 => collection2 ?? (collection2 = new CaseList());

        public CaseList Collection3 => collection3 ?? (collection3 = new CaseList());

        public CaseList Collection4 => collection4 ?? (collection4 = new CaseList());
    }

    /// <summary>A list of a case's entities that a next case can take over as a copy.</summary>
    public class CaseList : List<EntityData>
    {
        public CaseList Clone()
        {
            CaseList copy = new CaseList();
            copy.AddRange(this);
            return copy;
        }

        public void Assign(CaseList items)
        {
            Clear();
            AddRange(items);
        }
    }
}
