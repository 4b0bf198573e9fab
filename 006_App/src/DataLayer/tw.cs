// DataLayer proxy tw

namespace DataLayer
{
    public static partial class tw
    {
        /// <summary>Loads the attribute paths of the set for the entity (reads each through its references).</summary>
        public static void gyg(VCLib.Entities.EntityData entity, Attributes.AttributeSet attributes)
        {
            foreach (string path in attributes)
                VCLib.Entities.EntityData.ReadPath(entity, new __n311cf7ddb24ca552cab15fc6.AttributeKey(System.Array.ConvertAll(path.Split('.'), name => new __n311cf7ddb24ca552cab15fc6.AttributeKey(name))));
        }
    }
}
