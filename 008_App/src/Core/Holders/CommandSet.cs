using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CommandSet
    {
        /// <summary>Takes the command of the name out of the list's commands.</summary>
        public static void Exclude(CommandBuilder commands, string name)
        {
            foreach (global::CommandItems.CommandItem item in commands.Where(c => c.Name == name).ToList())
                commands.Remove(item);
        }
    }
}
