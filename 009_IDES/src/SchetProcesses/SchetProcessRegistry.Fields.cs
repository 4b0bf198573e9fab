namespace SchetProcesses
{
    public partial class SchetProcessRegistry
    {
        /// <summary>The registry that serves as the holder (the registry itself once made).</summary>
        internal SchetProcessRegistry ajo;
    }
}
