// A contractor's info row (IDES.CONTRACTOR_INFO) as the program list names it, an employee of
// the customer: the contractor it stands for (its address record) and its program infos.
namespace Contractors3
{
    public partial class ContractorInfoEntity
    {
        public static readonly Columns.ColumnKey ADDRESS = new Columns.ColumnKey("Contractor");
        public static readonly Columns.ColumnKey PROGRAMS = new Columns.ColumnKey("ProgramInfos");

        public Contractors2.Contractor Address
        {
            get { return (Contractors2.Contractor)VCLib.Entities.EntityGraph.Reference(this, "Contractor"); }
            set { VCLib.Entities.EntityGraph.SetReference(this, "Contractor", value); }
        }

        public Acts.ProgramInfoCollection Programs => ProgramInfos;
    }
}
