/*
 * Represents one stored event of an entity trace with the data name "IDES.ENTITY_TRACE_EVENT": a
 * change text, a change date, an object id, a new flag, and links to a user record and a parent
 * trace. Scalar properties cast the column value read from the instance's record. The two link
 * properties resolve that value into an object on read and hand a new object to ValueWriter on
 * set. When defaults are initialised, the date and user are filled in. The command set is trimmed
 * so that it keeps neither update nor delete.
 */
using Core.Holders;
using Collections2;
using Definitions;
using Sessions;

namespace EntityTraceEvents
{
    [System.Serializable]
    public partial class EntityTraceEvent : Persistence.PersistentObject
    {
        public EntityTraceEvent()
            : base("IDES.ENTITY_TRACE_EVENT")
        { }

        protected EntityTraceEvent(string DataName)
            : base(DataName)
        { }

        protected EntityTraceEvent(EntityDefinition owner, Partition apartment, object pkValue)
            : base(owner, apartment, pkValue)
        { }

        protected EntityTraceEvent(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        protected override QueryResult CreateQuery(EntityDefinition definition, Partition apartment, object key)
        {
            return TraceEventSelect.Create(definition, apartment, key);
        }

        protected override QueryResult CreateIdentityQuery()
        {
            return TraceEventDefaultSelect.Create(Context.GetIdentity(this));
        }

        public Identifiers.IdValue EntityTraceEventId
        {
            get
            {
                return (Identifiers.IdValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EntityTraceEventID");
            }
        }

        public Quantities.TextValue ChangeText
        {
            get
            {
                return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeText");
            }
        }

        public Dates.DateValue ChangeDate
        {
            get
            {
                return (Dates.DateValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ChangeDate");
            }
        }

        public Quantities.TextValue ObjectId
        {
            get
            {
                return (Quantities.TextValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "ObjectID");
            }
        }

        public Flags.BoolValue IsNew
        {
            get
            {
                // The flag is stored in a column named "New", not "IsNew".
                return (Flags.BoolValue)ModelHolder.GetColumnValue(Accessor.GetRecord(this), "New");
            }
        }

        public Insurance5.UserRecord Users
        {
            get
            {
                // Converter.Resolve turns the stored column value into the user record; the setter
                // passes that column value and the new record to ValueWriter.
                return (Insurance5.UserRecord)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"));
            }
            set
            {
                ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "Users"), value);
            }
        }

        public EntityTraces.EntityTrace EntityTrace
        {
            get
            {
                return (EntityTraces.EntityTrace)Converter.Resolve(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EntityTrace"));
            }
            set
            {
                ValueWriter.Write(ModelHolder.GetColumnValue(Accessor.GetRecord(this), "EntityTrace"), value);
            }
        }

        protected override void InitializeDefaults()
        {
            // Base defaults run first, so the date and user set below take precedence over
            // anything the base assigns to them.
            base.InitializeDefaults();
            // Stamps local time, not UTC, at the moment defaults are applied.
            DateWriter.SetValue(ChangeDate, System.DateTime.Now);
            // Goes through the Users setter, so the current session user's record is written into
            // the Users column.
            Users = CurrentUser.Get();
        }

        public override void DefineCommands(Commands.CommandBuilder builder, QueryResult runMode, string altBuild, CommandContexts.CommandContext flags)
        {
            // Builds the full default command set first; the two removals can only act on commands
            // already present, so this call must stay ahead of them.
            CommandDefaults.Define(this, builder, runMode, altBuild, flags);
            CommandBuilderTools.Remove(builder, QueryResult.Update);
            CommandBuilderTools.Remove(builder, QueryResult.Delete);
        }

        static EntityTraceEvent()
        {
            EntityTraceEventIdColumn = ColumnKeyProvider.GetColumn("EntityTraceEventID");
            ChangeTextColumn = ColumnKeyProvider.GetColumn("ChangeText");
            ChangeDateColumn = ColumnKeyProvider.GetColumn("ChangeDate");
            ObjectIdColumn = ColumnKeyProvider.GetColumn("ObjectID");
            IsNewColumn = ColumnKeyProvider.GetColumn("New");
            UsersColumn = ColumnKeyProvider.GetColumn("Users");
            EntityTraceColumn = ColumnKeyProvider.GetColumn("EntityTrace");
        }
    }
}
