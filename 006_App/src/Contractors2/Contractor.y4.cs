// A contractor (IDES.CONTRACTOR) as the program list (helper y4) names it: its employees (the contractor
// info rows that point at it), its full name, the office keys the employee choice filters by (its parent),
// the organization, branch, office and region above it (its parents, one level each), and its departments
// (helper y4: the program list and the sub-contract's program form).
namespace Contractors2
{
    public partial class Contractor
    {
        public static readonly Columns.ColumnKey EMPLOYEES = new Columns.ColumnKey("ContractorInfos");
        public static readonly Columns.ColumnKey FULLNAME = new Columns.ColumnKey("Name");
        public static readonly Columns.ColumnKey OFFICEID = new Columns.ColumnKey("ParentID");
        public static readonly Columns.ColumnKey HEADOFFICEID = new Columns.ColumnKey("ParentID");

        public Acts.EntityCollection Employees => (Acts.EntityCollection)Record.GetValue("ContractorInfos");

        public Level Organization => new Level(this);

        /// <summary>The contractor's departments (its children).</summary>
        public Acts.EntityCollection Links => (Acts.EntityCollection)Record.GetValue("Children");

        /// <summary>A contractor of the hierarchy; each level above is its parent.</summary>
        public sealed class Level
        {
            private readonly Contractor contractor;

            public Level(Contractor contractor)
            {
                this.contractor = contractor;
            }

            private Level Up => new Level((Contractor)VCLib.Entities.EntityGraph.Reference(contractor, "ParentID") ?? throw new System.InvalidOperationException("Контрагент не входит в организацию"));

            public Level Branch => Up;

            public Level Office => Up;

            public Level Region => Up;

            public System.Guid Id => Identifiers.IdValue.ToGuid(contractor.Key);
        }
    }
}
