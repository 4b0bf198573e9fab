// Stand-in for the vendor framework's identifier values (members that the 009_IDES expertise code
// calls): an identifier read as a number (код) or as a Guid (Код).
using System;

namespace Identifiers
{
    public partial class IdValue
    {
        /// <summary>The identifier as a number; an empty column reads as 0.</summary>
        public int код => IsNull ? 0 : Convert.ToInt32(Value);

        public Guid Код => ToGuid(Value);

        /// <summary>A Guid kept as it is; a number as the Guid whose first eight bytes hold it (as GuidConverter gives it).</summary>
        public static Guid ToGuid(object value)
        {
            if (value is VCLib.Entities.DataValue holder)
                value = holder.Value;
            if (value == null)
                return Guid.Empty;
            if (value is Guid guid)
                return guid;
            if (value is string text && Guid.TryParse(text, out guid))
                return guid;
            byte[] bytes = new byte[16];
            BitConverter.GetBytes(Convert.ToInt64(value)).CopyTo(bytes, 0);
            return new Guid(bytes);
        }
    }
}

namespace Identifiers
{
    /// <summary>The key of an entity as a Guid (IdValue.ToGuid): read as Value, as text or cast to a Guid.</summary>
    [Serializable]
    public struct KeyValue
    {
        public Guid Value { get; }

        public KeyValue(object key)
        {
            Value = IdValue.ToGuid(key);
        }

        public static implicit operator string(KeyValue key) => key.ToString();

        public static explicit operator Guid(KeyValue key) => key.Value;

        public override string ToString() => Value.ToString();
    }
}

namespace Identifiers
{
    public partial class IdValue
    {
        /// <summary>The key that the Guid stands for: the number a Guid of ToGuid holds, else the Guid itself.</summary>
        public static object KeyOf(Guid guid)
        {
            byte[] bytes = guid.ToByteArray();
            for (int i = 8; i < 16; i++)
                if (bytes[i] != 0)
                    return guid;
            return BitConverter.ToInt64(bytes, 0);
        }
    }
}
