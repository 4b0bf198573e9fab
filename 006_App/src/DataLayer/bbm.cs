// DataLayer proxy bbm
using VCLib.Client;

namespace DataLayer
{
    public static partial class bbm
    {
        public static void c1b9f645cf65417fbe1a0dba8e89ed9f(VCLibDataForm form) => form.Close();
    }
}
