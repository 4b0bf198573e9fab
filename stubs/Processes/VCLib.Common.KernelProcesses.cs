// Stand-in for the vendor framework's kernel processes that save and delete one entity: the
// process KERNEL_INSERT or KERNEL_UPDATE (its handler is the kernel's save handler) or
// KERNEL_DELETE for the entity, its argument the result that holds the entity.
using System;
using VCLib.Entities;

namespace VCLib.Common
{
    public static partial class KernelProcesses
    {
        /// <summary>The process that saves the entity (KERNEL_INSERT for a new one, else KERNEL_UPDATE).</summary>
        public static Process Save(EntityData entity)
        {
            return new Process(entity.IsNew() ? "KERNEL_INSERT" : "KERNEL_UPDATE", new Collections2.QueryResult(entity));
        }

        /// <summary>The process that deletes the entity's row.</summary>
        public static Process Delete(EntityData entity)
        {
            if (!ProcessRegistry.IsRegistered("KERNEL_DELETE"))
                ProcessRegistry.Register("KERNEL_DELETE", typeof(KernelDeleteHandler));
            return new Process("KERNEL_DELETE", new Collections2.QueryResult(entity));
        }
    }

    /// <summary>Deletes the row of the entity that the process's argument holds (a stored one; a new one has none).</summary>
    public partial class KernelDeleteHandler : Processing.ProcessHandlerBase
    {
        public override void Execute(Process process, ProcessOutput output)
        {
            Collections2.QueryResult item = process["Argument"] as Collections2.QueryResult
                ?? throw new ArgumentException("The process " + process.Name + " names no entity to delete");
            EntityData entity = item.Entity ?? (EntityData)item;
            if (entity != null && !entity.IsNew())
                entity.Delete();
            output.Result = item;
        }
    }
}
