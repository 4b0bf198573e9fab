// DataLayer proxy bco

namespace DataLayer
{
    public static partial class bco
    {
        /// <summary>Takes the values of the edited copy.</summary>
        public static void kbm(VCLib.Entities.EntityData entity, VCLib.Entities.EntityData edited, object parameters) => entity.Update(edited, parameters);
    }
}
