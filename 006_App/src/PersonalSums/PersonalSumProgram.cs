namespace PersonalSums
{
    // The program of a personal-sum row, as the mass direction form filters policies by it.
    public partial class PersonalSumProgram
    {
        public static readonly Rules2.FieldDescriptor FLD_PROGRAM = new Rules2.FieldDescriptor("ContractProgram");
    }
}
