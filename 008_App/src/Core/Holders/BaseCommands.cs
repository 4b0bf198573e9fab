using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BaseCommands
    {
        /// <summary>The commands that the vendor base defines for the entity's list (base.DefineCommands).</summary>
        public static void Define(EntityData entity, CommandBuilder commands, QueryResult source, string name, CommandContext context) =>
            BaseCalls.Invoke(entity, "DefineCommands", new[] { typeof(CommandBuilder), typeof(QueryResult), typeof(string), typeof(CommandContext) }, commands, source, name, context);
    }
}
