// DataLayer proxy DirectionRecords
using System.Linq;

namespace DataLayer
{
    public static partial class DirectionRecords
    {
        /// <summary>The services reserved on the direction.</summary>
        public static System.Collections.Generic.List<PolicyAccountForms.RecordFields> GetRecords(VCLib.Entities.EntityData direction) =>
            (PolicyAccountForms.DirectionFieldNames.Record.Evaluate(direction) as System.Collections.IEnumerable ?? new object[0]).Cast<VCLib.Entities.EntityData>().Select(PolicyAccountForms.RecordView.Of<PolicyAccountForms.RecordFields>).ToList();
    }
}
