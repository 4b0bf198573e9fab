using System.Collections.Generic;
using VCLib.Entities;

namespace App.Billing.Claims
{
    /// <summary>The record, related request item and rejection of the case under the names the LPU's schet module and case card use.</summary>
    public partial class BillingCase
    {
        public static readonly Columns.ColumnKey SCHET_ZAP = new Columns.ColumnKey("SchetZap");

        public global::bg.BillingRecord AssociatedSchetZap => SchetZap;

        /// <summary>The record (SCHET_ZAP) the case belongs to.</summary>
        public global::bg.BillingRecord Item => SchetZap;

        /// <summary>The medical request item the case is related to.</summary>
        public VCLib.Entities.EntityData Related => ((VCLib.Entities.ReferenceValue)Record.GetValue("MedicalRequestItem")).Entity;

        /// <summary>The entities of the store by their data name (the rejection of a case is looked up by it).</summary>
        public VCLib.Entities.EntityLookup Context => new VCLib.Entities.EntityLookup(Partition);

        /// <summary>The rejection of the case by hand.</summary>
        public IdesItems.ItemRejectedByHand Result
        {
            get => (IdesItems.ItemRejectedByHand)((VCLib.Entities.ReferenceValue)Record.GetValue("ItemRejectedByHand")).Entity;
            set => Record.GetValue("ItemRejectedByHand").Value = value;
        }
    }
}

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

namespace App.Billing.Claims
{
    // A schet's case as a row of the referral attach form's list: the row's entity key.
    public partial class BillingCase
    {
        public VCLib.Entities.EntityDataKey Entity => new VCLib.Entities.EntityDataKey(Key);
    }
}
