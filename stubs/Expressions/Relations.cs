// Stand-in for the vendor framework's relation tests (Relations): whether rows of another entity,
// reached from the row through a collection (or a path ending in one), meet a condition.
using System;
using System.Linq;
using VCLib.Entities;

namespace Relations
{
    /// <summary>
    /// Accepts the row when one of the related rows of the entity meets the condition (any row
    /// when there is none); negated, when none does.
    /// </summary>
    [Serializable]
    public partial class RelationLexem : Filtering.FilterLexem
    {
        public string EntityName { get; }
        public object Through { get; }
        public Filtering.FilterLexem Condition { get; }
        public bool Negated { get; set; }

        public RelationLexem(string entityName, object through, Filtering.FilterLexem condition) : base("EXISTS " + entityName)
        {
            EntityName = entityName;
            Through = through;
            Condition = condition;
        }

        public override bool Accepts(EntityData row)
        {
            Definitions.EntityDefinition entity = Definitions.EntityDefinition.Get(EntityName);
            bool found = Filtering.Operands.Entities(Filtering.Operands.Read(Through, row))
                .Where(e => e.Definition.IsOf(entity))
                .Any(e => Condition == null || Condition.Accepts(e));
            return Negated ? !found : found;
        }

        public override string ToString() => (Negated ? "NOT " : "") + "EXISTS " + EntityName + " " + Filtering.Operands.Text(Through) + (Condition == null ? "" : " WHERE " + Condition);
    }
}
