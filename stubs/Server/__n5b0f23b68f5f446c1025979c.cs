// Stand-in for the vendor framework's module base (members that the FIAS server module uses): the
// starter under the name the module reads it by, and the detach of a module's own database.
namespace ab33956f00eb420fa2fe7fcb6a2715f1
{
    public abstract partial class __n5b0f23b68f5f446c1025979c
    {
        /// <summary>The starter of the module (Starter).</summary>
        protected __nafee6276dd208e7b6fb413c3.ModuleStarter __n31bae38a64d401378fb8e246 => Starter;

        /// <summary>Detaches the database file that the module works on (a module without one has nothing to do).</summary>
        public virtual void DetachDatabase()
        {
        }
    }
}

// Stand-in for the vendor framework's module base (members that the IDES server module calls): the
// starter that started the module, under the name the module reads it by.
namespace ab33956f00eb420fa2fe7fcb6a2715f1
{
    public abstract partial class __n5b0f23b68f5f446c1025979c
    {
        /// <summary>The starter of the module (Starter).</summary>
        protected __nafee6276dd208e7b6fb413c3.ModuleStarter __n7746aa47160ab96c480a28b9 => Starter;
    }
}
