namespace Core.Holders
{
    public static partial class GuidConverter
    {
        public static System.Guid ToGuid(object value)
        {
            if (value is global::VCLib.Entities.DataValue cell)
                value = cell.Value;
            if (value is System.Guid guid)
                return guid;
            if (value is string text)
                return new System.Guid(text);
            if (value is byte[] bytes)
                return new System.Guid(bytes);
            throw new System.InvalidCastException("Not a GUID identifier: " + value);
        }
    }
}

namespace Core.Holders
{
    public static partial class GuidConverter
    {
        /// <summary>The Guid of an id value: a Guid as it is; a number becomes the Guid whose first eight bytes hold it; none is Guid.Empty.</summary>
        public static System.Guid ToGuid(global::Identifiers.IdValue id)
        {
            if (id == null || id.Value == null)
                return System.Guid.Empty;
            if (!(id.Value is long) && !(id.Value is int))
                return ToGuid((object)id);
            byte[] bytes = new byte[16];
            System.BitConverter.GetBytes(System.Convert.ToInt64(id.Value)).CopyTo(bytes, 0);
            return new System.Guid(bytes);
        }
    }
}
