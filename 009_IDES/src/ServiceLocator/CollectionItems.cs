using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CollectionItems
    {
        /// <summary>A new entity of the collection, its back reference set to the collection's owner.</summary>
        public static EntityData AddNew(LinkedCollection collection) => collection.AddNew();
    }
}
