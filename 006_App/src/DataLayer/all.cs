// DataLayer proxy all

namespace DataLayer
{
    public static partial class all
    {
        /// <summary>The kind of the agreement (0: the contract's first, 1: a supplementary one).</summary>
        public static object inu(VCLib.Entities.EntityData agreement) => agreement.Record.GetValue("Form").Value;
    }
}
