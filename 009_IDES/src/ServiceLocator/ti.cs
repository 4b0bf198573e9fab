using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ti
    {
        /// <summary>The rules of the initiating entity (IDES.SUM_MOVEMENT_RULE).</summary>
        public static IEnumerable<__n3d3c631b164801b4bfb9f42c.AddressElement> cfj(App.Movements.MovementInitiation initiation) => initiation.SumMovementRules().Items;
    }
}
