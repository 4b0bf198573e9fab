// DataLayer proxy RulerStyle
using VCLib.Client;

namespace DataLayer
{
    public static partial class RulerStyle
    {
        public static void jrn(VCLibDataForm form, GEst.UI.FetchMode mode) => form.FetchMode = mode;
    }
}
