// DataLayer proxy bzl

namespace DataLayer
{
    public static partial class bzl
    {
        /// <summary>
        /// Overwrites the ContractSubjectLinkLpuContract value in the direction's record with the
        /// given link.
        /// </summary>
        public static void lzy(VCLib.Entities.EntityData direction, VCLib.Entities.EntityData link) => direction.Record.GetValue("ContractSubjectLinkLpuContract").Value = link;
    }
}
