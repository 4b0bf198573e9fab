namespace bg
{
    // The names under which the medical expertise module (IdesClient) reads a schet record's person (model names in quotes).
    public partial class BillingRecord
    {
        public static readonly Domain.FieldRef FamilyVar = new Domain.FieldRef("FAM");
        public static readonly Domain.FieldRef NameVar = new Domain.FieldRef("IM");
        public static readonly Domain.FieldRef PatronymicVar = new Domain.FieldRef("OT");
        public static readonly Domain.FieldRef BirthDateVar = new Domain.FieldRef("DR");
        public static readonly Domain.FieldRef SchetVar = new Domain.FieldRef("Schet");
    }
}
