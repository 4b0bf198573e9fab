/*
 * Casts each item of an EntityCollection to b4f474ccbef24128b636c2c4f66f6447 and returns the
 * enumerator; Cast is lazy, so an item of another type throws InvalidCastException when it is
 * reached, not here.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class cc
    {
        public static System.Collections.Generic.IEnumerator<__n0cd488aa23b6a7980afe474c.b4f474ccbef24128b636c2c4f66f6447> e7666a80baaa429595b207f7865dce41(VCLib.Common.EntityCollection entities) =>
            System.Linq.Enumerable.Cast<__n0cd488aa23b6a7980afe474c.b4f474ccbef24128b636c2c4f66f6447>(entities).GetEnumerator();
    }
}
