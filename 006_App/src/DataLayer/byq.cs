// DataLayer proxy byq

namespace DataLayer
{
    public static partial class byq
    {
        /// <summary>The direction's sum.</summary>
        public static bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d lyh(VCLib.Entities.EntityData direction) => new bc8dcb201193441aacd82fa47a755ca0.__n67a7a9a297e0f8beb1de9d4d(direction.Record.GetValue("Summa"));
    }
}
