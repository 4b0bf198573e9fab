// DataLayer proxy axy
using GEst.UI;
namespace DataLayer
{
    public static partial class axy
    {
        /// <summary>Binds the date box to the attribute.</summary>
        public static void f526a94c9dc44f65bd555a414e559c39(VCLibDateBox box, string field) => ControlUtils.SetBindableField(box, field);
    }
}
