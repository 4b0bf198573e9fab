namespace ContractSubjectLinks
{
    // The column keys by which a billing case reads the LPU contract link.
    public partial class ContractSubjectLinkLpuContract
    {
        /// <summary>The accept mode of the link: its attach type flags.</summary>
        public static readonly Columns.ColumnKey AcceptModeKey = Core.Holders.ColumnKeyProvider.GetColumn("AttachType");

        /// <summary>The contract subject of the link: its contract subject unit.</summary>
        public static readonly Columns.ColumnKey ContractSubjectKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjectUnit");
    }
}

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

// Keys under the names the 009_IDES user exception check gives the service of a case (what a load
// brings along).
namespace ContractSubjectLinks
{
    public partial class ContractSubjectLinkLpuContract
    {
        public static readonly AttributeKey Service = new AttributeKey("MedicalService");
        public static readonly AttributeKey Doctor = new AttributeKey("LpuDoctor");
        public static readonly AttributeKey Tariff = new AttributeKey("LpuPrice");
    }
}
