// DataLayer proxy bzn

namespace DataLayer
{
    public static partial class bzn
    {
        /// <summary>Adds the extra UI commands (rows of VCLib.EXTRA_UI_COMMAND) of the form to the group; this program's model holds no such entity, so none is added.</summary>
        public static void mac(__n56bbd077a7d196c36bade80f.__ne58830d703f4d90df5e6ea06 source, VCLib.Client.ItemGroup result, string formName, object context, __n56bbd077a7d196c36bade80f.__ne58830d703f4d90df5e6ea06.__n31c1b18601d260cba9e270f5 target, bool onlyActive)
        {
        }
    }
}
