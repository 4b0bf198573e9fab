// DataLayer proxy bzy

namespace DataLayer
{
    public static partial class bzy
    {
        /// <summary>Sets the user who made the form's entity.</summary>
        public static void cfd967dc179048248eacdd200fb3a79d(VCLib.Client.VCLibDataForm form, object user) => form.Entity.Record.GetValue("Users").Value = user;
    }
}
