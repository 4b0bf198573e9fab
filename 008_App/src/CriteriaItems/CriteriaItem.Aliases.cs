// What the 009_IDES expertise resolvers read of a criterion: its code, the entity scheme of its
// group and its parameters.
namespace CriteriaItems
{
    public partial class CriteriaItem
    {
        /// <summary>The criterion's code (its description).</summary>
        public Quantities.TextValue CodeM => Description;

        /// <summary>The entity scheme whose rows the criterion's group checks (null where the group names none).</summary>
        public CSO.EntScheme ED2 => CriteriaGroup?.ItemEntity;

        /// <summary>The criterion's parameters.</summary>
        public CriteriaParameters Параметры => new CriteriaParameters(this);

        public sealed class CriteriaParameters
        {
            private readonly CriteriaItem owner;

            public CriteriaParameters(CriteriaItem owner)
            {
                this.owner = owner;
            }

            /// <summary>The parameter value (the criterion's description text, such as a list of persons).</summary>
            public Quantities.TextValue Значение => owner.Description;
        }
    }
}
