// DataLayer proxy agn

namespace DataLayer
{
    public static partial class agn
    {
        public static VCLib.Entities.EntityData icj(string user) => VCLib.Client.ClientContext.GetLpu(user);
    }
}
