// DataLayer proxy bzm

namespace DataLayer
{
    public static partial class bzm
    {
        /// <summary>
        /// Overwrites the Account value held in the direction's record with the given account.
        /// </summary>
        public static void maa(VCLib.Entities.EntityData direction, VCLib.Entities.EntityData account) => direction.Record.GetValue("Account").Value = account;
    }
}
