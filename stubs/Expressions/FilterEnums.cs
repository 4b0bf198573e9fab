// Stand-in for the vendor's filter enumerations under obfuscated namespaces (the referral module's lists):
// how the conditions of a group join, how a condition compares its attribute with its value (or, ASC,
// the order a list is sorted in by the attribute), and how a menu command shows.
namespace __n84c03892f8721010284b80c5
{
    /// <summary>How the conditions of a group join (the values of Filters.GroupOperator).</summary>
    public enum a59ac4f1111b4daf934547c41c39e261
    {
        And,
        Or,
    }
}

namespace __nbd2d86136c6fe34c6505ca30
{
    /// <summary>How a condition compares; ASC and DESC give a list's order by the attribute instead.</summary>
    public enum d97d035dded747d3b9110cc3f63135ae
    {
        Equal,
        NotEqual,
        GreaterOrEqual,
        Greater,
        LessOrEqual,
        Like,
        In,
        Between,
        NotIn,
        Less,
        ASC,
        DESC,
    }
}

namespace a6e5e7bb8d494eb8b736b036ea752025
{
    /// <summary>How a menu command shows (the values of VCLib.Client.ItemDisplayStyle, by name).</summary>
    public enum __nf61da42f42b40f80b6c260b6
    {
        Image,
        ImageAndText,
        Text,
    }
}
