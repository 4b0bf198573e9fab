// DataLayer proxy ayi
using VCLib.Client;

namespace DataLayer
{
    public static partial class ayi
    {
        /// <summary>base.GetRequiredAttributes(context) of a data form.</summary>
        public static AttributeSet e89c1ba823904c018d46d087e12c0f2b(VCLibDataForm form, AttributeContext context) => BaseCall.Invoke<VCLibDataForm, AttributeContext, AttributeSet>(form, "GetRequiredAttributes", context);
    }
}
