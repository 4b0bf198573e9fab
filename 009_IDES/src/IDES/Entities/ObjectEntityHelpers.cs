using System;

namespace IDES.Entities
{
    public static partial class ObjectEntityHelpers
    {
        public static void SetActionType(VCLib.Server.Command command, ActionType actionType) => command.ActionType = actionType;

        /// <summary>What the read brings along (its columns).</summary>
        public static VCLib.Server.ColumnList GetLoadOptions(VCLib.Server.Command command) => command.Columns;

        public static void IncludeProperty(VCLib.Server.ColumnList options, Columns.ColumnKey property) => options.Add(property);

        public static void IncludePath(VCLib.Server.ColumnList options, Expressions.Expression path) => options.Add(path);

        /// <summary>The value a new entity gets in the column: none (the model keeps no defaults).</summary>
        public static object GetDefaultValue(Columns.ColumnKey column) => null;
    }

    /// <summary>What the kernel does with the entities a read gives (the kernel process, for the entity type), or nothing particular.</summary>
    [Serializable]
    public partial class ActionType
    {
        public string ProcessName { get; }
        public Definitions.EntityDefinition Entity { get; }

        private ActionType(string processName, Definitions.EntityDefinition entity)
        {
            ProcessName = processName;
            Entity = entity;
        }

        public static ActionType CreateDefault() => new ActionType(null, null);

        public static ActionType Create(object kernel, Definitions.EntityDefinition entity, string processName) => new ActionType(processName, entity);
    }

    public static partial class EntityInfo
    {
        /// <summary>The data name as the model knows it.</summary>
        public static string GetEntityName(string dataName) => Definitions.EntityDefinition.Get(dataName)?.Name ?? dataName;

        public static Definitions.EntityDefinition GetEntityType(string dataName) =>
            Definitions.EntityDefinition.Get(dataName) ?? throw new ArgumentException("Unknown entity " + dataName);
    }
}
