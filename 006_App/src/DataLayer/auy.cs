// DataLayer proxy auy

namespace DataLayer
{
    public static partial class auy
    {
        /// <summary>Whether the form's entity has changes not saved.</summary>
        public static bool jjp(VCLib.Client.VCLibDataForm form) => form.Entity != null && form.Entity.Record.HasChanges;
    }
}
