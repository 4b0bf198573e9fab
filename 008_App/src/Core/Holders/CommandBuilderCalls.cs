namespace Core.Holders
{
    public static partial class CommandBuilderCalls
    {
        /// <summary>Sets the result that the commands give to the list.</summary>
        public static void Apply(global::CommandBuilders.CommandBuilder commands, global::Collections2.QueryResult result) => commands.Result = result;
    }
}
