// DataLayer proxy DoctorCodes
using System.Linq;

namespace DataLayer
{
    public static partial class DoctorCodes
    {
        /// <summary>
        /// Reads Code via FormRecords.Cell, which gives a detached cell when the doctor's model
        /// lacks Code.
        /// </summary>
        public static object GetCode(VCLib.Entities.EntityData doctor) => FormRecords.Cell(doctor, PolicyAccountForms.LpuDoctorModel.Code).Value;
    }
}
