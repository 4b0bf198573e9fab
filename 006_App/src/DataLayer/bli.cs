// DataLayer proxy bli

namespace DataLayer
{
    public static partial class bli
    {
        /// <summary>The insured sum of the contract program.</summary>
        public static object kvu(VCLib.Entities.EntityData program) => program.Record.GetValue("InsuredSum").Value;
    }
}
