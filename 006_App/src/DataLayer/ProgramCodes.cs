// DataLayer proxy ProgramCodes
using System.Linq;

namespace DataLayer
{
    public static partial class ProgramCodes
    {
        /// <summary>
        /// A null program passes a null entity to FormRecords.Cell, and the method returns the Code
        /// cell's raw Value.
        /// </summary>
        public static object GetCode(PolicyAccountForms.ProgramModel program) => FormRecords.Cell(program?.Entity, new __n311cf7ddb24ca552cab15fc6.AttributeKey("Code")).Value;
    }
}
