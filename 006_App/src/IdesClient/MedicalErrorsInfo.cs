namespace IdesClient
{
    /// <summary>
    /// A medical error of a request's case as the medical expertise module reads it: the kind of
    /// expertise it was found by (ITEM_TYPE, the error's type: 0 MEE, 1 EKMP) and whether it is the
    /// case's main (selected) error.
    /// </summary>
    public class MedicalErrorsInfo
    {
        private readonly VCLib.Entities.EntityData error;

        public MedicalErrorsInfo(VCLib.Entities.EntityData error)
        {
            this.error = error;
        }

        public ActCatalog.CodeValue ITEM_TYPE => (ActCatalog.CodeValue)error.Record.GetValue("ErrorType");

        public Flags.BoolValue IsMedicalExpertiseSelected => (Flags.BoolValue)error.Record.GetValue("IsMainError");
    }
}
