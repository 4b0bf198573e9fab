using System;
using System.Runtime.Serialization;

namespace IDES.Entities
{
    /// <summary>
    /// A contract subject's link to an LPU contract (IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT) as the
    /// save hook reads it: its sum (the money limit), the rest of sums it reserves and the history of
    /// its sum; the view of the data name.
    /// </summary>
    [Serializable]
    [VCLib.Entities.EntityView("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT")]
    public partial class ContractSubject : ContractSubjectLinks.ContractSubjectLinkLpuContract
    {
        public static readonly Columns.ColumnKey SumColumn = new Columns.ColumnKey("MoneyLimit");
        public static readonly Columns.ColumnKey SumRestColumn = new Columns.ColumnKey("SumRest");

        public ContractSubject()
        {
        }

        protected ContractSubject(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected ContractSubject(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public Amounts.MoneyValue Sum => (Amounts.MoneyValue)Record.GetValue("MoneyLimit");

        public new SumRestModels.SumRest SumRest
        {
            get { return base.SumRest(); }
            set { Record.GetValue("SumRest").Value = value; }
        }

        [NonSerialized] private EntityItems sums;

        /// <summary>The history of the link's sum (IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY); new entries are saved with the running process.</summary>
        public EntityItems Sums => sums ?? (sums = new EntityItems(this, "IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT_HISTORY", "ContractSubjectLinkLpuContract"));

        [NonSerialized] private VCLib.Server.ColumnList columns;

        public VCLib.Server.ColumnList Columns { get => columns; set => columns = value; }
    }
}
