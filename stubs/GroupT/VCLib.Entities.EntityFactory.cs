// Stand-in for the vendor framework's entity factory (members that the 009_IDES directions step
// calls): a new entity of a data name, its defaults set.
namespace VCLib.Entities
{
    public static partial class EntityFactory
    {
        /// <summary>A new entity of the data name (as the view declared for it, where there is one), its defaults set.</summary>
        public static EntityData Create(string dataName)
        {
            return EntityData.CreateNew(dataName, true);
        }
    }
}
