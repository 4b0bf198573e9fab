// Stand-in for the vendor framework's inverse-reference collections under the further names that
// the entities give them (the collection itself is Acts.EntityCollection, stubs/Entities).
using System;

namespace Acts
{
    [Serializable] public partial class UnitHistory : EntityCollection { }
    [Serializable] public partial class ActList : EntityCollection { }
    [Serializable] public partial class CaseCollection : EntityCollection { }
    [Serializable] public partial class DetailsDescriptor : EntityCollection { }
    [Serializable] public partial class ProgramInfoCollection : EntityCollection { }
    [Serializable] public partial class InsurerPolicys : EntityCollection { }
    [Serializable] public partial class ScheduledPaymentList : EntityCollection { }
    [Serializable] public partial class RelationList : EntityCollection { }
}
