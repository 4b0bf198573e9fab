// Stand-in for the vendor framework's sessions (VCLib.Entities.Interfaces): the store's one session,
// opened around reads and saves, and the save of an entity in it.
using System;
using VCLib.Entities;

namespace VCLib.Entities.Interfaces
{
    /// <summary>The scope of a session of the store; the stand-in's store has one session, always open.</summary>
    public sealed partial class SessionScope : IDisposable
    {
        public void Dispose()
        {
        }
    }

    public static partial class Session
    {
        /// <summary>Validates the entity and writes it to the store.</summary>
        public static void SaveDynamicRecord(EntityData entity)
        {
            entity.Save();
        }
    }
}
