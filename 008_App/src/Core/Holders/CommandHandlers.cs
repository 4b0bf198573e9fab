using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CommandHandlers
    {
        /// <summary>The Add handler of the movement types' list: a new movement type, with its defaults.</summary>
        public static System.Action<object> CreateMovementTypeHandler() => item => global::VCLib.Entities.EntityData.Create("IDES.MOVEMENT_TYPE", true);
    }
}

namespace Core.Holders
{
    public static partial class CommandHandlers
    {
        /// <summary>Creates a new rest type (IDES.REST_TYPE), in the partition of the list's entity where there is one.</summary>
        public static Action<object> CreateRestTypeHandler() => argument =>
            StoreLookup.Create((argument as EntityData)?.Partition ?? (argument as QueryResult)?.Partition, "IDES.REST_TYPE", true);
    }
}
