// Stand-in for the vendor framework's inverse-reference collections under the further names that
// the entities of group 4 give them (the collection itself is Acts.EntityCollection, stubs/Entities).
using System;

namespace Acts
{
    [Serializable] public partial class ReferenceAttribute : EntityCollection { }
    [Serializable] public partial class DetailList : EntityCollection { }
}
