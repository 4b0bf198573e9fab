// DataLayer proxy ServiceFilters
using System.Linq;

namespace DataLayer
{
    public static partial class ServiceFilters
    {
        /// <summary>The LPU services offered for a case: those of the LPU's prices, of the program's service group.</summary>
        public static GEst.Expression.Lexem Create(PolicyAccountForms.TerritoryModel territory, PolicyAccountForms.LpuEntity organization, PolicyAccountForms.ProgramModel program, PolicyAccountForms.ProcessContext process, bool all, System.DateTime? date) => cad.mbj(organization?.Entity, null, program?.Entity, process?.Entity, all, date);
    }
}
