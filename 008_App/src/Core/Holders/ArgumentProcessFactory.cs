namespace Core.Holders
{
    public static partial class ArgumentProcessFactory
    {
        /// <summary>A process of the name whose parameter "Argument" is the given value.</summary>
        public static global::VCLib.Common.Process Create(string name, object argument)
        {
            global::VCLib.Common.Process process = new global::VCLib.Common.Process(name);
            process["Argument"] = argument;
            return process;
        }
    }
}
