using Ides.Dictionaries;

namespace Ides.MedicalExpertise
{
    /// <summary>A folder of the medical expertise (IDES.MEDICAL_EXPERTISE_FOLDER).</summary>
    public class MedicalExpertiseFolderForm : DictionaryForm
    {
        public MedicalExpertiseFolderForm() : base("Caption", "Code", "Context", "Filter", "SchetFilter", "ReportPrefix")
        {
        }
    }
}
