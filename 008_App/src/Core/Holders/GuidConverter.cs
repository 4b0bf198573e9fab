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
