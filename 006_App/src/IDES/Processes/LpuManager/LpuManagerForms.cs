using Ides.Dictionaries;

namespace Ides.Processes.LpuManager
{
    /// <summary>Medical service (IDES.MEDICAL_SERVICE).</summary>
    public class MedicalServiceEditForm : DictionaryForm
    {
    }

    /// <summary>Medical service group (IDES.MEDICAL_SERVICE_GROUP).</summary>
    public class MedicalServiceGroupEditForm : DictionaryForm
    {
    }

    /// <summary>Exception (IDES.EXCEPTION).</summary>
    public class ExceptionEditForm : DictionaryForm
    {
    }

    /// <summary>Exception condition (IDES.EXCEPTION_CONDITION).</summary>
    public class ExceptionConditionEditForm : DictionaryForm
    {
    }

    /// <summary>LPU (IDES.LPU): the LPU data form.</summary>
    public class LpuEditForm : LpuDataForms.LpuDataForm
    {
    }

    /// <summary>Service of an LPU or of an LPU contractor (IDES.LPU_SERVICE, IDES.LPU_CONTRACTOR_SERVICE).</summary>
    public class LpuContractorServiceEditForm : DictionaryForm
    {
        public LpuContractorServiceEditForm() : base("Code", "Name", "Price", "ExtraSum", "MedicalService", "LpuPrice")
        {
        }
    }

    /// <summary>Doctor of the LPU (IDES.LPU_DOCTOR) opened from the schet creation.</summary>
    public class LpuDoctorListForm : DictionaryForm
    {
    }

    /// <summary>Nurse of the LPU (IDES.LPU_NURSE) opened from the schet creation.</summary>
    public class LpuNurseListForm : DictionaryForm
    {
    }
}
