/*
 * Maps two persistent entity types onto classes: ServiceClass for IDES.AID_APPLICATION and
 * AidResult for IDES.AID_RESULT. Both static constructors call ServiceClass.Register, so touching
 * either class binds both, once per current EntityModel. ServiceClass lazily creates item
 * collections for its program and result rows and saves them when its own changes are reset.
 */
using System;
using System.Runtime.Serialization;
using Definitions;
using Sessions;

namespace IDES.Entities.Authorization
{
    /// <summary>An aid application of a policy (IDES.AID_APPLICATION): its programs with personal sums and the amounts granted.</summary>
    [Serializable]
    public partial class ServiceClass : Persistence.PersistentObject
    {
        public static readonly AttributeKey AidResultKey = new AttributeKey("AidResult");
        public static readonly AttributeKey ProgramsKey = new AttributeKey("Programs");

        /// <summary>
        /// Not serialized, so after deserialization these caches are null and the properties below
        /// rebuild them on first use.
        /// </summary>
        [NonSerialized] private EntityItems programs;
        [NonSerialized] private EntityItems aidResults;

        /// <summary>
        /// Holds the EntityModel that was last registered, so Register repeats the binding only
        /// when EntityModel.Current has changed since then.
        /// </summary>
        private static EntityModel registered;

        /// <summary>Binds IDES.AID_APPLICATION and IDES.AID_RESULT to their classes (once per model).</summary>
        public static void Register()
        {
            if (registered == EntityModel.Current)
                return;
            registered = EntityModel.Current;
            VirtualClinic.IntegratedDataLayer layer = new VirtualClinic.IntegratedDataLayer(EntityModel.Current);
            layer.RegisterMetadata("IDES.AID_APPLICATION", typeof(ServiceClass));
            layer.RegisterMetadata("IDES.AID_RESULT", typeof(AidResult));
        }

        static ServiceClass()
        {
            Register();
        }

        public ServiceClass() : base("IDES.AID_APPLICATION")
        {
        }

        protected ServiceClass(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected ServiceClass(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>The programs (IDES.PERSONAL_SUM_PROGRAM) of the application.</summary>
        public EntityItems Programs => programs ?? (programs = new EntityItems(this, "IDES.PERSONAL_SUM_PROGRAM", "AidApplication"));

        /// <summary>The amounts granted (IDES.AID_RESULT).</summary>
        public EntityItems AidResults => aidResults ?? (aidResults = new EntityItems(this, "IDES.AID_RESULT", "AidApplication"));

        /// <summary>The programs added or removed are written with the application.</summary>
        protected override void ResetChanges()
        {
            base.ResetChanges();
            // The ?. skips a collection that was never accessed, so an application whose programs
            // were never read writes nothing for them.
            programs?.SaveChanges();
            aidResults?.SaveChanges();
        }
    }

    /// <summary>An amount granted on an aid application (IDES.AID_RESULT).</summary>
    [Serializable]
    public partial class AidResult : Persistence.PersistentObject
    {
        static AidResult()
        {
            // Touching AidResult first runs this constructor; the call to ServiceClass.Register
            // triggers ServiceClass's static constructor, whose own Register binds both types, and
            // this call then returns at the guard.
            ServiceClass.Register();
        }

        public AidResult() : base("IDES.AID_RESULT")
        {
        }

        protected AidResult(EntityDefinition od, Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected AidResult(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Each read casts the raw record value; a stored value of another type throws
        /// InvalidCastException at the read.
        /// </summary>
        public Amounts.MoneyValue Amount => (Amounts.MoneyValue)Record.GetValue("Amount");

        public Dates.DateValue Date => (Dates.DateValue)Record.GetValue("Date");

        public Quantities.TextValue OperatorComment => (Quantities.TextValue)Record.GetValue("OperatorComment");
    }
}
