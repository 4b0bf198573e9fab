// DataLayer proxy BaseFormCalls
namespace DataLayer
{
    public static partial class BaseFormCalls
    {
        /// <summary>base.GetRequiredAttributes(context) of a data form.</summary>
        public static Attributes.AttributeSet GetRequiredAttributes(App.Base.DataFormBase form, VCLib.Client.AttributeContext context) => BaseCall.Invoke<App.Base.DataFormBase, VCLib.Client.AttributeContext, Attributes.AttributeSet>(form, "GetRequiredAttributes", context);
    }
}
