// DataLayer proxy CurrentClinic
namespace DataLayer
{
    public static partial class CurrentClinic
    {
        public static VCLib.Entities.EntityData Get() => VCLib.Client.ClientContext.GetLpu(VCLib.Client.ClientContext.GetCurrentUser());
    }
}
