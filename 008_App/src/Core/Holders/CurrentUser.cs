using System.Linq;

namespace Core.Holders
{
    public static partial class CurrentUser
    {
        /// <summary>
        /// The user who started the program, whom the sign-in service grants: the IDES.USERS
        /// row whose key appSettings "SignInUser" names, else the program's row, made on first use
        /// when the store has none.
        /// </summary>
        public static global::Insurance5.UserRecord Get()
        {
            global::Definitions.EntityDefinition definition = StoreLookup.Definition("IDES.USERS");
            string signedIn = System.Configuration.ConfigurationManager.AppSettings["SignInUser"];
            object key = string.IsNullOrEmpty(signedIn) ? global::VCLib.Entities.DataStore.Current.Keys(definition, null).FirstOrDefault() : long.Parse(signedIn);
            if (key != null)
                return (global::Insurance5.UserRecord)StoreLookup.Load(null, definition.Name, key);
            global::Insurance5.UserRecord user = (global::Insurance5.UserRecord)StoreLookup.Create(null, definition.Name, false);
            user.Save();
            return user;
        }
    }
}
