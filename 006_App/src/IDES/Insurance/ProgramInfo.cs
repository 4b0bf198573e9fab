// The attribute keys under which the program-info form (ProgramInfo/ProgramInfoForm) binds its controls.
namespace Ides.Insurance
{
	public partial class ProgramInfo
	{
		public static readonly Columns.ColumnKey __ne575aa7e8ef0b7f9c345096e = warrantyProgramColumn;
		public static readonly Columns.ColumnKey __n0772346175a03aa879c59fc0 = insurancePremiumColumn;
		public static readonly Columns.ColumnKey b1cac4499f4546d7b51f56a8b3b35b48 = medicalServiceGroupColumn;
	}
}

// A program info row (IDES.PROGRAM_INFO) as the program list names it: its contract program,
// service group (the process), the program info it is a part of (its works character) and its parts, the
// employee (contractor info) it belongs to, and its name (its contract program's); the model has no start
// date of one: that column stays empty.
namespace Ides.Insurance
{
    public partial class ProgramInfo
    {
        public static readonly Columns.ColumnKey PROGRAM = new Columns.ColumnKey("ContractProgram");
        public static readonly Columns.ColumnKey PROCESS = new Columns.ColumnKey("MedicalServiceGroup");
        public static readonly Columns.ColumnKey STARTDATE = new Columns.ColumnKey("StartDate");
        public static readonly Columns.ColumnKey NAME = new Columns.ColumnKey("ContractProgram");

        public ProgramInfo WorksCharacter => (ProgramInfo)VCLib.Entities.EntityGraph.Reference(this, "ProgramInfo");

        public Acts.RecordList Children => ProgramInfoList();

        public Contractors3.ContractorInfoEntity Employee
        {
            get { return ContractorInfo(); }
            set { VCLib.Entities.EntityGraph.SetReference(this, "ContractorInfo", value); }
        }

        public new string Name => System.Convert.ToString(VCLib.Entities.EntityGraph.Reference(this, "ContractProgram"));
    }
}
