/*
 * Reads the record's ServicePermissions value as a ReferenceValue and casts its Entity to
 * ExceptionRecord; a value of another type throws InvalidCastException.
 */
namespace Core.Holders
{
    public static partial class LinkGetters
    {
        public static global::Exceptions.ExceptionRecord GetServicePermissions(global::ContractSubjectLinks.ContractSubjectLinkLpuContract link) => (global::Exceptions.ExceptionRecord)((global::VCLib.Entities.ReferenceValue)link.Record.GetValue("ServicePermissions")).Entity;
    }
}
