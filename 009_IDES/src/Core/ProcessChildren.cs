namespace Core
{
    public static partial class ProcessChildren
    {
        /// <summary>Adds the process as a sub-process, run after the parent in the order added.</summary>
        public static void Add(VCLib.Common.Process parent, VCLib.Common.Process child) => parent.AddSubprocess(child);
    }
}
