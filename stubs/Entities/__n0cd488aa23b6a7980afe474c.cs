// Stand-in for the vendor framework's data element under an obfuscated namespace (the reserve handler
// of Reservations): what a query's entities are enumerated as; every entity is one.

namespace __n0cd488aa23b6a7980afe474c
{
    /// <summary>A data element (every entity is one).</summary>
    public partial interface b4f474ccbef24128b636c2c4f66f6447
    {
    }
}
