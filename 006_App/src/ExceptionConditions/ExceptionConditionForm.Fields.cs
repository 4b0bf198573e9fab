namespace ExceptionConditions
{
    // The controls that the designer creates and whose fields no half declared.
    partial class ExceptionConditionForm
    {
        private GEst.UI.ConditionExpressionEditor _conditioneditor;
        private GEst.UI.DbcListView2 ExceptionConditionsListView;
    }
}
