// Keys and values of ContractSubjectLinkLpuContract under the names the IDES reserve service uses.
namespace ContractSubjectLinks
{
    public partial class ContractSubjectLinkLpuContract
    {
        /// <summary>The kind of attachment (flags) of the link.</summary>
        public static readonly AttributeKey Flags = new AttributeKey("AttachType");
        /// <summary>The contract unit (of the organization's contract) the link belongs to.</summary>
        public static readonly AttributeKey Contract = new AttributeKey("ContractSubjectUnit");

        /// <summary>The exception rules of the services the link permits.</summary>
        public __nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7 Rules =>
            GetValue(new AttributeKey("ServicePermissions")) is VCLib.Entities.EntityData rule
                ? (__nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7)rule.AsType(typeof(__nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7))
                : null;
    }
}
