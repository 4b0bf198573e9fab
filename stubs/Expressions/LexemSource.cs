// Stand-in for the vendor's list filter builder under its obfuscated interface name: the condition that
// the rows of the builder's source must meet.
namespace b922c69202a2413a8a7d84fe611a9dce
{
    public partial interface __n0e8c4f2d6170baddd771a4a7
    {
        GEst.Expression.Lexem __n007135ed76e2e685d5d441b0 { get; set; }
    }
}

namespace VCLib.Expressions
{
    public partial class LexemBuilder : b922c69202a2413a8a7d84fe611a9dce.__n0e8c4f2d6170baddd771a4a7
    {
        GEst.Expression.Lexem b922c69202a2413a8a7d84fe611a9dce.__n0e8c4f2d6170baddd771a4a7.__n007135ed76e2e685d5d441b0
        {
            get => Condition;
            set => Condition = value;
        }
    }
}
