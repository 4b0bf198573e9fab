// DataLayer proxy bgm
namespace DataLayer
{
    public static partial class bgm
    {
        /// <summary>The policy of the key among the policies (read as the policy view).</summary>
        public static __ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91 kle(System.Collections.Generic.IEnumerable<VCLib.Entities.EntityData> policies, object key)
        {
            if (policies == null)
                return null;
            foreach (VCLib.Entities.EntityData policy in policies)
                if (Equals(policy.Key, key))
                    return (__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91)policy.AsType(typeof(__ndf980209606391542e8d216d.__n2db7e6f16eaba77228377e91));
            return null;
        }
    }
}
