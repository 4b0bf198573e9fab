/*
 * Represents a stored trace header with the data name "IDES.ENTITY_TRACE" that links a registered
 * entity and a user to a list of trace events. The two overrides build queries either from a key
 * or from the context identity. Every property reads its value from the instance's record by
 * column name. The user and entity links are resolved on read and written through ValueWriter on
 * set, while the event list is returned as stored. New instances receive a creation date, the
 * current user and an active flag.
 */
using Core.Holders;
using Collections2;
using Definitions;
using Sessions;

namespace EntityTraces
{
    [System.Serializable]
    public partial class EntityTrace : Persistence.PersistentObject
    {
        public EntityTrace()
            : base("IDES.ENTITY_TRACE")
        { }

        protected EntityTrace(string DataName)
            : base(DataName)
        { }

        protected EntityTrace(EntityDefinition owner, Partition apartment, object pkValue)
            : base(owner, apartment, pkValue)
        { }

        protected EntityTrace(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        protected override QueryResult CreateQuery(EntityDefinition definition, Partition apartment, object key)
        {
            return TraceSelect.Create(definition, apartment, key);
        }

        protected override QueryResult CreateIdentityQuery()
        {
            return TraceDefaultSelect.Create(Context.GetIdentity(this));
        }

        public Identifiers.IdValue EntityTraceId
        {
            get
            {
                return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EntityTraceID");
            }
        }

        public Flags.BoolValue Active
        {
            get
            {
                return (Flags.BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Active");
            }
        }

        public Dates.DateValue MakeDate
        {
            get
            {
                return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "MakeDate");
            }
        }

        public Insurance5.UserRecord Users
        {
            get
            {
                return (Insurance5.UserRecord)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"));
            }
            set
            {
                ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
            }
        }

        public Registry.RegisteredEntity Entities
        {
            get
            {
                return (Registry.RegisteredEntity)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Entities"));
            }
            set
            {
                ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Entities"), value);
            }
        }

        public Acts.ActList EntityTraceEvents
        {
            get
            {
                // Returned as the raw column value cast to ActList; unlike the single links it is
                // not resolved and has no setter.
                return (Acts.ActList)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EntityTraceEvents");
            }
        }

        protected override void InitializeDefaults()
        {
            base.InitializeDefaults();
            // Stamps local time at the moment defaults are initialised.
            DateWriter.SetValue(MakeDate, System.DateTime.Now);
            Users = CurrentUser.Get();
            // Sets the flag to true through the value TraceFlags.GetActive returns, not through
            // the Active property, so a new trace starts active.
            FlagWriter.SetValue(TraceFlags.GetActive(this), true);
        }

        /// <summary>
        /// The column names here must stay in step with the strings the getters use, because each
        /// name is looked up separately.
        /// </summary>
        static EntityTrace()
        {
            EntityTraceIdColumn = ColumnKeyProvider.GetColumn("EntityTraceID");
            ActiveColumn = ColumnKeyProvider.GetColumn("Active");
            MakeDateColumn = ColumnKeyProvider.GetColumn("MakeDate");
            UsersColumn = ColumnKeyProvider.GetColumn("Users");
            EntitiesColumn = ColumnKeyProvider.GetColumn("Entities");
            EntityTraceEventsColumn = ColumnKeyProvider.GetColumn("EntityTraceEvents");
        }
    }
}
