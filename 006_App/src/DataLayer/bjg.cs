// DataLayer proxy bjg

namespace DataLayer
{
    public static partial class bjg
    {
        /// <summary>Binds the exception conditions sub-form to the attribute.</summary>
        public static void f526a94c9dc44f65bd555a414e559c39(ExceptionConditions.ExceptionConditionForm form, string field) => GEst.UI.ControlUtils.SetBindableField(form, field);
    }
}
