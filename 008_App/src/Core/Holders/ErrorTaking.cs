/*
 * Returns the error's IsTaking value, typed as a general DataValue.
 */
namespace Core.Holders
{
    public static partial class ErrorTaking
    {
        public static global::VCLib.Entities.DataValue IsTaking(MedicalExpertiseErrorModels.MedicalExpertiseError error) => error.IsTaking();
    }
}
