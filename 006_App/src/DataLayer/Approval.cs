// DataLayer proxy Approval (k3)
using VCLib.Client;

namespace DataLayer
{
    public static partial class Approval
    {
        public static bool IsApproved(VCLibDataForm form) => form.ConfirmSave(true);
    }
}
