/*
 * Returns a warranty program's TariffPercent, WorkingPercent and HiddenPercent cells, looked up by
 * name in its record, as value objects that callers can read or set.
 */
namespace Core.Holders
{
    public static partial class WarrantyProgramColumns
    {
        public static global::VCLib.Entities.DataValue GetTariffPercent(global::WarrantyPrograms.WarrantyProgram program) => program.Record.GetValue("TariffPercent");

        public static global::VCLib.Entities.DataValue GetWorkingPercent(global::WarrantyPrograms.WarrantyProgram program) => program.Record.GetValue("WorkingPercent");

        public static global::VCLib.Entities.DataValue GetHiddenPercent(global::WarrantyPrograms.WarrantyProgram program) => program.Record.GetValue("HiddenPercent");
    }
}
