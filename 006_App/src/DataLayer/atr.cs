// DataLayer proxy atr

namespace DataLayer
{
    public static partial class atr
    {
        public static void jgt(App.MedicalServices.MedicalService service, VCLib.Common.ProcessContext group) => service.Record.GetValue("MedicalServiceGroup").Value = group?.Entity;
    }
}
