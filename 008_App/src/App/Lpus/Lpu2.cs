// Keys of a clinic under the names the 009_IDES medical request handlers give them.
namespace App.Lpus
{
    public partial class Lpu2
    {
        /// <summary>The clinic itself (its key), as a link's target.</summary>
        public static readonly AttributeKey LpuKey = new AttributeKey("LpuID");

        /// <summary>The clinic's key as a Guid.</summary>
        public Identifiers.KeyValue Id => new Identifiers.KeyValue(Key);
    }
}
