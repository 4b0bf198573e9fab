// DataLayer proxy Approval
using VCLib.Client;

namespace DataLayer
{
    public static partial class Approval
    {
        public static bool IsApproved(VCLibDataForm form) => form.ConfirmSave(true);
    }
}
