namespace Core.Holders
{
    public static partial class LpuPriceRecordCalls
    {
        /// <summary>The commands that a price record's list offers: the standard Add, Update and Delete.</summary>
        public static void DefineCommands(global::LpuPricing.LpuPriceRecord record, global::CommandBuilders.CommandBuilder commands, global::Collections2.QueryResult source, string name, global::CommandContexts.CommandContext context) => StandardCommands.Define(record, commands, source, name, context);
    }
}
