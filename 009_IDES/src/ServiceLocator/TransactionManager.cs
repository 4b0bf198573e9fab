using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class TransactionManager
    {
        /// <summary>Reads the stored entity's row again before it is changed (the store keeps the rows as they were last saved).</summary>
        public static void Lock(EntityData entity, bool deep, bool forUpdate, System.Data.IsolationLevel isolation) => Reload(entity, deep, forUpdate, isolation);
        public static void Reload(EntityData entity, bool deep, bool forUpdate, System.Data.IsolationLevel isolation)
        {
            entity.ReadAgain();
        }
        public static void Load(EntityData entity, bool deep, bool forUpdate, System.Data.IsolationLevel isolation) => Reload(entity, deep, forUpdate, isolation);
    }
}
