// DataLayer proxy wb

namespace DataLayer
{
    public static partial class wb
    {
        /// <summary>The value of the code attribute as a number (0 for none).</summary>
        public static int hdr(VCLib.Entities.EntityData entity, string field) => System.Convert.ToInt32(entity.Record.GetValue(field).Value ?? 0);
    }
}
