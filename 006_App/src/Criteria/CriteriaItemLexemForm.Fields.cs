namespace Criteria
{
    public partial class CriteriaItemLexemForm
    {
        /// <summary>The editor of the item's condition (the designer creates it; its declaration was missing).</summary>
        private GEst.UI.ConditionExpressionEditor conditionFilterEditor;
    }
}
