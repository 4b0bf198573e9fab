// DataLayer proxy ServiceCodes
using System.Linq;

namespace DataLayer
{
    public static partial class ServiceCodes
    {
        /// <summary>
        /// Returns the raw Value of the service's cell under AssignPersonModel's Code key, with no
        /// conversion.
        /// </summary>
        public static object GetCode(VCLib.Entities.EntityData service) => FormRecords.Cell(service, PolicyAccountForms.AssignPersonModel.Code).Value;
    }
}
