using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ru
    {
        /// <summary>The identifier of the entity type the movement type is for (column MovementTypeEntity).</summary>
        public static DataValue ccd(App.MovementTypes.MovementType movement) => movement.Record.GetValue("MovementTypeEntity");
    }
}
