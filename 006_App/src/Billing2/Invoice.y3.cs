namespace Billing2
{
    // The names under which the medical expertise module (IdesClient) reads the schet (model names in quotes).
    public partial class Invoice
    {
        public static readonly Domain.FieldRef DateVar = new Domain.FieldRef("DSCHET");
        public static readonly Domain.FieldRef NumberVar = new Domain.FieldRef("NSCHET");
        public static readonly Domain.FieldRef MedicalInstitutionVar = new Domain.FieldRef("Lpu");

        public Dates.DateValue Date => SchetDate;

        public App.Lpus.Lpu2 MedicalInstitution => Lpu;
    }
}
