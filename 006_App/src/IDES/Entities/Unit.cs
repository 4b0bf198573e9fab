namespace IDES.Entities
{
    /// <summary>
    /// The contract subject unit that a program's sums are counted in (IDES.CONTRACT_SUBJECT_UNIT),
    /// by its key: a movement's unit lists are filtered by it.
    /// </summary>
    public partial class Unit
    {
        /// <summary>The unit's key, the value its list is filtered by.</summary>
        public object Code { get; }

        private Unit(object code)
        {
            Code = code;
        }

        public static Unit GetFixedUnit(object unitKey) => new Unit(unitKey);
    }
}
