/*
 * DefineBase and Define both pass every argument unchanged to StandardCommands.Define, so each
 * fills the command builder exactly as the other does. Neither adds, removes or reorders commands
 * itself; any change to the standard commands belongs in StandardCommands.Define.
 */
namespace Core.Holders
{
    public static partial class CommandDefiner
    {
        /// <summary>The standard commands of the entity's list.</summary>
        public static void DefineBase(global::VCLib.Entities.EntityData entity, global::CommandBuilders.CommandBuilder commands, global::Collections2.QueryResult source, string name, global::CommandContexts.CommandContext context) => StandardCommands.Define(entity, commands, source, name, context);

        public static void Define(global::VCLib.Entities.EntityData entity, global::CommandBuilders.CommandBuilder commands, global::Collections2.QueryResult source, string name, global::CommandContexts.CommandContext context) => StandardCommands.Define(entity, commands, source, name, context);
    }
}
