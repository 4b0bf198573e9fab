using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class SchetDeserializer
    {
        public static object GetId(EntityData entity) => entity?.Key;
    }
}
