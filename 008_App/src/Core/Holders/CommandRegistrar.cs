namespace Core.Holders
{
    public static partial class CommandRegistrar
    {
        /// <summary>Adds the command of the name unless the list has it.</summary>
        public static void Apply(global::CommandBuilders.CommandBuilder commands, string name)
        {
            foreach (global::CommandItems.CommandItem item in commands)
                if (item.Name == name)
                    return;
            commands.Add(new global::CommandItems.CommandItem(name, (System.Action<object>)null));
        }
    }
}
