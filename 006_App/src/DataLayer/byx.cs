// DataLayer proxy byx

namespace DataLayer
{
    public static partial class byx
    {
        /// <summary>The form's direction (read as the direction's view over the form's entity).</summary>
        public static cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames lyw(VCLib.Client.VCLibDataForm form) =>
            (cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames)(form.Entity as cd330cc86f484cfb86a499e51259b2a5.DirectionFieldNames ?? form.Entity?.AsSharedView());
    }
}
