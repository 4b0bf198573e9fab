// Column key of PolicyLinkContractProgram that the files name (the sort of a
// policy's personal sum programs) and no file declared: the date the link takes effect.
namespace PolicyLinks
{
    public partial class PolicyLinkContractProgram
    {
        public static readonly Columns.ColumnKey DateBeginColumn = Core.Holders.ColumnKeyProvider.GetColumn("EffectiveDate");
    }
}
