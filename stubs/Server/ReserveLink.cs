// Stand-in for the vendor framework's query links (members that the reserve service uses): a link
// that must find nothing (negated), and the link as a condition of a query.
namespace ReserveLinkNamespace
{
    public partial class ReserveLink
    {
        /// <summary>Whether the entity must have nothing that the link finds.</summary>
        public bool Negated { get; set; }

        /// <summary>The condition that the link finds something for the entity (nothing, where negated).</summary>
        public static implicit operator GEst.Expression.Lexem(ReserveLink link) => new LinkCondition(link);

        [System.Serializable]
        private sealed class LinkCondition : __n311cf7ddb24ca552cab15fc6.AttributeKey
        {
            private readonly ReserveLink link;

            public LinkCondition(ReserveLink link) : base((link.Negated ? "not " : "") + link.EntityName, new string[0])
            {
                this.link = link;
            }

            public override object Evaluate(object target)
            {
                bool finds = target is VCLib.Entities.EntityData entity && link.Finds(entity);
                return link.Negated ? !finds : finds;
            }

            public override void CollectAttributes(__nd98599f87f6c9169782301b5.AttributeCollector collector)
            {
            }
        }
    }
}
