using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ra
    {
        /// <summary>The entities whose changes start the movement of the type (IDES.MOVEMENT_INITIATION_ENTITY).</summary>
        public static IEnumerable<__n3d3c631b164801b4bfb9f42c.AddressElement> cap(App.MovementTypes.MovementType movement) => movement.MovementInitiationEntitys().Items;
    }
}
