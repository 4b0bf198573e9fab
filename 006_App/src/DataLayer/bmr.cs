// DataLayer proxy bmr

namespace DataLayer
{
    public static partial class bmr
    {
        /// <summary>The links of the contract unit with LPU contracts.</summary>
        public static System.Collections.Generic.List<VCLib.Entities.EntityData> kyu(VCLib.Entities.EntityData unit)
        {
            // An empty list, never null, comes back when unit is null or lacks the collection.
            var links = new System.Collections.Generic.List<VCLib.Entities.EntityData>();
            // The is-pattern skips values that are not an EntityCollection; otherwise each link is
            // converted with As and added in the collection's order.
            if (unit != null && unit.Record.GetValue("ContractSubjectLinkLpuContracts") is Acts.EntityCollection collection)
                foreach (VCLib.Entities.EntityData link in collection.Items)
                    links.Add(link.As<d49164102f9246fe8067e328f7715a42.__nef970c17fb00d8e20bda8002>());
            return links;
        }
    }
}
