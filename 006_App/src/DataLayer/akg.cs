// Proxy members called by the insurance client (App forms and controls).
namespace DataLayer
{
    public static partial class akg
    {
        /// <summary>An entity's identifier (a key value or Guid) as a Guid.</summary>
        public static System.Guid ilc(object id)
        {
            return Identifiers.IdValue.ToGuid(id);
        }
    }
}
