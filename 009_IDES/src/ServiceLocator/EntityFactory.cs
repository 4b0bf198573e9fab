using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityFactory
    {
        /// <summary>A new entity of the data name in the session (as the view declared for it, where there is one).</summary>
        public static EntityData Create(Sessions.Partition session, string dataName, bool initialize) => session.NewEntity(dataName, initialize);
    }
}
