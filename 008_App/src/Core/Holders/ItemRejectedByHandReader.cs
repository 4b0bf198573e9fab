/*
 * Returns the item's date as a DateValue, taken from its MakeDate method.
 */
namespace Core.Holders
{
    public static partial class ItemRejectedByHandReader
    {
        public static global::Dates.DateValue MakeDate(IdesItems.ItemRejectedByHand item) => item.MakeDate();
    }
}
