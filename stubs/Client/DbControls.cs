// Stand-in for the vendor framework's client controls library (VC.DbControls): command items of a
// list with their embedded icons, and the expressions that select a list's rows.
using Collections2;
using VCLib.Entities;

namespace VC.DbControls.Commands.Base
{
    public static class CgCommands
    {
        /// <summary>A command shown with the label that runs the command of the name.</summary>
        public static CommandItems.CommandItem Factory(string label, string commandName) => new CommandItems.CommandItem(label, commandName);
    }
}

namespace VC.DbControls.Base
{
    public static class EmbeddedImage
    {
        /// <summary>Adds the command to the list's commands with the icon of the assembly's resource.</summary>
        public static void Add(CommandBuilders.CommandBuilder commands, CommandItems.CommandItem command, string assembly, string resource)
        {
            command.IconAssembly = assembly;
            command.IconResource = resource;
            commands.Add(command);
        }
    }
}

namespace VC.DbControls.Base.Dialogs.Expressions.DataEntities
{
    public static class BinaryExpression
    {
        /// <summary>The rows of the entity whose key equals the value.</summary>
        public static QueryResult Equals(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) => new QueryResult(definition, partition).WhereKey(key);

        /// <summary>The rows that the expression selects.</summary>
        public static QueryResult Equals(QueryResult expression) => expression;
    }
}

namespace CommandItems
{
    public partial class CommandItem
    {
        public bool Enabled { get; set; } = true;
        /// <summary>The command that a double click runs.</summary>
        public bool Default { get; set; }
    }
}

namespace Definitions
{
    public partial class EntityDefinition
    {
        /// <summary>The expression that selects the entity by its key.</summary>
        public static QueryResult FrameValue_ObjectById(EntityData entity) => new QueryResult(entity.Definition, entity.Partition).WhereKey(entity.Key);
    }
}
