// Stand-in for the vendor framework's loaded row: its value objects reached by column name.
namespace VCLib.Entities
{
    public partial class Record
    {
        public DataValue this[string column] => GetValue(column);
    }
}
