namespace Core.Holders
{
    public static partial class CommandDefaults
    {
        /// <summary>
        /// The standard commands of an entity's list: Add makes a new entity of the list, Update saves
        /// the entity it is given, Delete removes it.
        /// </summary>
        public static void Define(global::VCLib.Entities.EntityData entity, global::CommandBuilders.CommandBuilder commands, global::Collections2.QueryResult source, string name, global::CommandContexts.CommandContext context)
        {
            string dataName = source != null && source.Definition != null ? source.Definition.Name : entity.Definition.Name;
            commands.Add(new global::CommandItems.CommandItem(global::Collections2.QueryResult.AddCommand, item => global::VCLib.Entities.EntityData.Create(dataName, true)));
            commands.Add(new global::CommandItems.CommandItem(global::Collections2.QueryResult.UpdateCommand, item => ((global::VCLib.Entities.EntityData)item).Save()));
            commands.Add(new global::CommandItems.CommandItem(global::Collections2.QueryResult.DeleteCommand, item => ((global::VCLib.Entities.EntityData)item).Delete()));
        }
    }
}
