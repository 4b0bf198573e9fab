// Stand-in for the vendor framework's kernel processes KERNEL_INSERT and KERNEL_UPDATE: the save of
// the entity that a process's argument (a QueryResult) stands for.
using System;
using VCLib.Entities;

namespace VCLib.Common
{
    public partial class KernelSaveHandler : Processing.ProcessHandlerBase
    {
        /// <summary>
        /// Saves the entity that the argument holds (new or changed), or the entities that it selects;
        /// the argument is the output's result.
        /// </summary>
        public override void Execute(Process process, ProcessOutput output)
        {
            // A change notice (the keys of rows a process wrote in the store) saves nothing more.
            if (process["Argument"] is VCLib.Collections.KernelChangeSet notice)
            {
                output.Result = notice;
                return;
            }
            Collections2.QueryResult item = process["Argument"] as Collections2.QueryResult
                ?? throw new ArgumentException("The process " + process.Name + " names no entity to save");
            if (item.Entity != null)
                item.Entity.Save();
            else
                foreach (EntityData entity in item.Entities())
                    entity.Save();
            output.Result = item;
        }
    }
}
