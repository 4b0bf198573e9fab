// x1: the warranty program (IDES.WARRANTY_PROGRAM) read as the view the referral forms hold it under.
namespace __n7e64e1c26a1de6f43772bc8d
{
    public partial class b1243eee7f73442181348f9dcf204ea4 : WarrantyPrograms.WarrantyProgram
    {
        protected b1243eee7f73442181348f9dcf204ea4(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }
}
