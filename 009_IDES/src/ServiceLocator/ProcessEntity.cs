using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessEntity
    {
        /// <summary>The entity the process runs on (its argument, or the entity the argument's result holds), as the view declared for its data name.</summary>
        public static EntityData Get(VCLib.Common.Process process)
        {
            object argument = process["Argument"];
            EntityData entity = argument as EntityData ?? (argument is Collections2.QueryResult query ? query.Entity ?? (EntityData)query : null);
            return entity?.AsView();
        }
    }
}
