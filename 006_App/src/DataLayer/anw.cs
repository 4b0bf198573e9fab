// DataLayer proxy anw

namespace DataLayer
{
    public static partial class anw
    {
        /// <summary>
        /// Only label and commandName reach the new CommandItem; the kind argument is ignored.
        /// </summary>
        public static CommandItems.CommandItem itm(string label, string commandName, __na37ec500340a82078b6c7825.__n60605d6aeabce34fc1588e11 kind) => new CommandItems.CommandItem(label, commandName);
    }
}
