namespace Core.Holders
{
    public static partial class ExecTypes
    {
        /// <summary>The default execution type: the default value that the model gives ExecType.</summary>
        public static object GetDefault() => ((global::ScalarAttributes.ScalarAttribute)StoreLookup.Definition("IDES.RESERVE_EXECUTE_INFO").GetAttribute("ExecType")).DefaultValue;
    }
}
