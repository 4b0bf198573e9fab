// Stand-in for the vendor framework's address keys: the identifier (a GUID) of an address object
// of the address catalogue that a street, district or city row refers to.
using System;
using VCLib.Entities;

namespace AddressKeys
{
    [Serializable]
    public partial class AddrObjectIdValue : DataValue
    {
    }
}
