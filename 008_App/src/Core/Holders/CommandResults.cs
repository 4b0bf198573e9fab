namespace Core.Holders
{
    public static partial class CommandResults
    {
        /// <summary>Sets the result that the commands give to the list.</summary>
        public static void SetResult(global::CommandBuilders.CommandBuilder commands, global::Collections2.QueryResult result) => commands.Result = result;
    }
}
