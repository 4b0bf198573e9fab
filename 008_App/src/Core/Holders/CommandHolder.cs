/*
 * Reads the medical act's ActType column as a raw data value.
 */
namespace Core.Holders
{
    public static partial class CommandHolder
    {
        public static global::VCLib.Entities.DataValue GetActType(global::Clinic.Medical.MedicalAct act) => act.Record.GetValue("ActType");
    }
}
