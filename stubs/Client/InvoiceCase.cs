// Stand-in for the client's views and values under obfuscated namespaces that the insured's case form
// (Billing.Forms.InvoiceCaseForm) names: the insured person's policies, a policy's number and real
// address, a direction's case tax and the tax's sum, an edited copy of an address, and a policy's
// state flags as a value that is read as a number and written back.
using VCLib.Entities;
using D = __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e;

namespace __n46438c949b1a7b9c1409267c
{
    public partial class __n334a5b9e93a96d0048b8c706
    {
        /// <summary>The insured person's policies.</summary>
        public static readonly D __nfccc1fd962fe256c852f40ed = new D("Policys");
    }
}

namespace __ndf980209606391542e8d216d
{
    public partial class __n2db7e6f16eaba77228377e91
    {
        public static readonly D __nea40fae3c4813bff3e3f786d = new D("Number");
        /// <summary>The policy holder's real address.</summary>
        public static readonly D __n9ede0cd3f49fe59df4189652 = new D("AddressReal");
    }
}

namespace cd330cc86f484cfb86a499e51259b2a5
{
    public partial class DirectionFieldNames
    {
        /// <summary>The tax of the direction's case (IDES.SCHET_SLUCH_TAX).</summary>
        public static readonly D __n9877637bc985278e6315ec4c = new D("SchetSluchTax");
    }
}

namespace f212940c4bad4f458e0b4ba7ec962133
{
    /// <summary>The tax of a case (IDES.SCHET_SLUCH_TAX).</summary>
    public partial class b1923b21a9dd4f56a29401fd0a814e14
    {
        public static readonly D __nba82aa9c055e71bb6b92156a = new D("TaxSum");
    }
}

namespace __n8ae76f648470b539b71c8ecf
{
    /// <summary>An address (IDES.ADDRESS) as an edited copy that a form hands back.</summary>
    public partial class __n50940a58d3a825f8bf07dbe4
    {
        public EntityData Address { get; }

        private __n50940a58d3a825f8bf07dbe4(EntityData address)
        {
            Address = address;
        }

        public static explicit operator __n50940a58d3a825f8bf07dbe4(EntityData address) => address == null ? null : new __n50940a58d3a825f8bf07dbe4(address);

        public static implicit operator EntityData(__n50940a58d3a825f8bf07dbe4 copy) => copy?.Address;
    }
}

namespace __ndc904f7a94834b982cde7271
{
    /// <summary>The state flags of an entity (a code column of its record), read as a number and set in place.</summary>
    public partial class b309ec30c87c4b36a91162cd9ba25b95
    {
        public DataValue Value { get; }

        public b309ec30c87c4b36a91162cd9ba25b95(DataValue value)
        {
            Value = value;
        }

        public static implicit operator DataValue(b309ec30c87c4b36a91162cd9ba25b95 flags) => flags?.Value;
    }
}
