// Stand-in for the vendor framework's inverse-reference collections under the further names that
// the entities give them (the collection itself is Acts.EntityCollection, stubs/Entities).
using System;
using System.Collections.Generic;
using VCLib.Entities;

namespace Acts
{
    [Serializable] public partial class ContractorList : EntityCollection { }
    [Serializable] public partial class UserSet : EntityCollection { }
    [Serializable] public partial class WarrantyProgramPolicyCategoryServiceList : EntityCollection { }

    /// <summary>A list of items; a calculated list holds the items that its rule added.</summary>
    [Serializable]
    public partial class ItemList : EntityCollection
    {
        public readonly List<EntityData> Added = new List<EntityData>();
    }
}
