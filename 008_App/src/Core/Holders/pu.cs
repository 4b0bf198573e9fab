/*
 * Returns a medical service group's id from MedicalServiceGroupId.
 */
namespace Core.Holders
{
    public static partial class pu
    {
        public static global::Identifiers.IdValue edq(global::MedicalServices.MedicalServiceGroup group) => group.MedicalServiceGroupId();
    }
}
