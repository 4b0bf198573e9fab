// Stand-in for the vendor framework's kernel change notice under its obfuscated names: the changes by kind
// ("KERNEL_INSERT" ...), the rows of each kind by entity data name, the keys of one table's rows and the
// key structure of that table.
using System.Collections.Generic;

namespace __n1858a24df5b34e569d16809f
{
    /// <summary>The changes of a notice by kind.</summary>
    public partial class d91399486114469ab4b4fe54488106e3 : Dictionary<string, __n9838cceea8fa77bd49981469.ed8ebe76a6a848d8aa392fcbe8b4fafe>
    {
    }
}

namespace __n9838cceea8fa77bd49981469
{
    /// <summary>The rows of one kind of change by entity data name.</summary>
    public partial class ed8ebe76a6a848d8aa392fcbe8b4fafe : Dictionary<string, __nbc5c3a7c1c5eb7184ad326b3.bf119b7de7e944aa85caac0c83ab1773>
    {
    }
}

namespace __nbc5c3a7c1c5eb7184ad326b3
{
    /// <summary>The keys of the changed rows of one table.</summary>
    public partial class bf119b7de7e944aa85caac0c83ab1773 : List<object>
    {
        public __n0493f79fcdd5dbcd9d6ae70d.e39b06fdae974de38576bc8875fa2905 Structure { get; }

        public bf119b7de7e944aa85caac0c83ab1773(__n0493f79fcdd5dbcd9d6ae70d.e39b06fdae974de38576bc8875fa2905 structure)
        {
            Structure = structure;
        }
    }
}

namespace __n0493f79fcdd5dbcd9d6ae70d
{
    /// <summary>The key structure of an entity's table: its data name and the path of its key attribute.</summary>
    public partial class e39b06fdae974de38576bc8875fa2905
    {
        public string DataName { get; }
        public GEst.Expression.Path Key { get; }

        public e39b06fdae974de38576bc8875fa2905(string dataName, GEst.Expression.Path key)
        {
            DataName = dataName;
            Key = key;
        }
    }
}
