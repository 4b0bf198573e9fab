// DataLayer proxy RecordFieldValues
using System.Linq;

namespace DataLayer
{
    public static partial class RecordFieldValues
    {
        /// <summary>The reserved LPU service.</summary>
        public static object GetValue(PolicyAccountForms.RecordFields record) => PolicyAccountForms.RecordFields.Value.Evaluate(record.Entity);
    }
}
