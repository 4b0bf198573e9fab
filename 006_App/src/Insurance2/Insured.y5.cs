namespace Insurance2
{
    // The insured person as the mass direction form reads the patient of a direction: name and birth date.
    public partial class Insured
    {
        public static readonly Rules2.FieldDescriptor FLD_NAME = new Rules2.FieldDescriptor("FIO");
        public static readonly Rules2.FieldDescriptor FLD_BIRTH_DATE = new Rules2.FieldDescriptor("Birthday");
    }
}
