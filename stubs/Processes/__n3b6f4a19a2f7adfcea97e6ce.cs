// Stand-in for the vendor framework's process stages (an obfuscated namespace): the points of a
// process run at which the handlers that watch it are called, in the order they come.

namespace __n3b6f4a19a2f7adfcea97e6ce
{
    public enum ProcessStage
    {
        /// <summary>The process is made and its argument set, before anything runs.</summary>
        Initial,
        /// <summary>Before the handler of the process runs; a watcher may still change the argument or cancel.</summary>
        Before,
        /// <summary>The handler has run.</summary>
        Executed,
        /// <summary>The process's own work is done; its sub-processes are about to run.</summary>
        InternalEnd,
        /// <summary>The process and its sub-processes are done.</summary>
        Completed,
        /// <summary>The object of the process is made: the same point as Initial.</summary>
        Create = Initial,
        /// <summary>The process's data are written: the same point as Executed.</summary>
        Update = Executed,
        /// <summary>The process is saved with all it did: the same point as Completed.</summary>
        Save = Completed,
    }
}
