/*
 * Forwards the user record to the item's own SetUsers method.
 */
namespace Core.Holders
{
    public static partial class ItemRejectedByHandWriter
    {
        public static void SetUsers(IdesItems.ItemRejectedByHand item, Insurance5.UserRecord user) => item.SetUsers(user);
    }
}
