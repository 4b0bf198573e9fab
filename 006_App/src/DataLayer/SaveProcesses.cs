// DataLayer proxy SaveProcesses

namespace DataLayer
{
    public static partial class SaveProcesses
    {
        /// <summary>The process that saves the object's entity.</summary>
        public static VCLib.Common.Process Create(Domain.DomainObject item) => new VCLib.Common.Process("SaveEntity", item.Entity);
    }
}
