// Values of EntityTraceEvent under the names the 009_IDES trace holder uses.
namespace EntityTraceEvents
{
    public partial class EntityTraceEvent
    {
        public EntityTraces.EntityTrace ENTITY_TRACE
        {
            get { return (EntityTraces.EntityTrace)((VCLib.Entities.ReferenceValue)Record.GetValue("EntityTrace")).Entity; }
            set { Record.GetValue("EntityTrace").Value = value; }
        }

        /// <summary>The key of the traced record as text (column "ObjectID").</summary>
        public Quantities.TextValue PROCESS_ID => (Quantities.TextValue)Record.GetValue("ObjectID");

        /// <summary>The identifier of the traced record's definition (column "EntityID").</summary>
        public Identifiers.IdValue ENTITY_ID => (Identifiers.IdValue)Record.GetValue("EntityID");

        /// <summary>Whether the traced record was new (column "New").</summary>
        public Flags.BoolValue STATE => (Flags.BoolValue)Record.GetValue("New");
    }
}
