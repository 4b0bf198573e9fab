// Stand-in for the vendor framework's field values as the FIAS entities (004_Fias) read them: the
// stored value unwrapped (a reference column gives the entity it points at).
namespace VCLib.Entities
{
    public partial class DataValue
    {
        /// <summary>The column's value; for a reference column, the referenced entity (null when empty).</summary>
        public object GetValue() => this is ReferenceValue reference ? reference.Entity : Value;
    }
}
