/*
 * Walking from Count - 1 down keeps indexes valid after each RemoveAt; for example, the commands
 * [a, a, b] with name a leave [b].
 */
namespace Core.Holders
{
    public static partial class CommandRemover
    {
        /// <summary>Removes every command of the name.</summary>
        public static void Remove(global::CommandBuilders.CommandBuilder commands, string name)
        {
            for (int i = commands.Count - 1; i >= 0; i--)
                if (commands[i].Name == name)
                    commands.RemoveAt(i);
        }
    }
}
