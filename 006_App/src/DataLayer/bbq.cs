// DataLayer proxy bbq
namespace DataLayer
{
    public static partial class bbq
    {
        /// <summary>The errors of the policy load.</summary>
        public static VCLib.Entities.DataValue jzo(Insurance3.InsuredPolicyTran load) => load.Record.GetValue("ErrorContent");
    }
}
