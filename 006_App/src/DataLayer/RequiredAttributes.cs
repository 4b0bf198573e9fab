// DataLayer proxy RequiredAttributes
using VCLib.Client;

namespace DataLayer
{
    public static partial class RequiredAttributes
    {
        /// <summary>
        /// Calls the form's GetRequiredAttributes by name through BaseCall.Invoke, passing the
        /// context and returning the attribute set it produces.
        /// </summary>
        public static Attributes.AttributeSet Collect(VCLibDataForm form, AttributeContext context) => BaseCall.Invoke<VCLibDataForm, AttributeContext, Attributes.AttributeSet>(form, "GetRequiredAttributes", context);
    }
}
