// Stand-in for the vendor's filter pieces as the LPU case card builds them: a condition that holds
// an inner condition (a list filter builder's or an exists condition's), the link box's opening of its
// list of rows and the context its list's rows are opened in.
using System;

namespace GEst.Expression
{
    /// <summary>A condition with an inner condition that the rows it reaches must meet.</summary>
    public partial interface NestedCondition
    {
        Lexem Condition { get; set; }
    }
}

namespace VCLib.Expressions
{
    public partial class LexemBuilder : GEst.Expression.NestedCondition
    {
    }
}

namespace GEst.DataModel
{
    public partial class ExistsCondition : GEst.Expression.NestedCondition
    {
    }
}

namespace GEst.UI
{
    public partial class VCLibLinkBox
    {
        /// <summary>The user opens the box's list of rows (raised before the list is shown).</summary>
        public event EventHandler LookupOpening
        {
            add => Click += value;
            remove => Click -= value;
        }
    }
}

namespace __n490ce35acef5a6e840cd261a
{
    public partial class TableBinding
    {
        /// <summary>The context the list's rows are opened in.</summary>
        public string ContextName { get; set; }
    }
}
