// DataLayer proxy FormRows

namespace DataLayer
{
    public static partial class FormRows
    {
        /// <summary>The request's case the form edits.</summary>
        public static Domain.Violation GetViolation(VCLib.Client.VCLibDataForm form) => (Domain.Violation)form.Entity;
    }
}
