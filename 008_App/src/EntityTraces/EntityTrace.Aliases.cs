// Keys and values of EntityTrace under the names the 009_IDES trace holder uses.
namespace EntityTraces
{
    public partial class EntityTrace
    {
        public static readonly AttributeKey ACTIVE = new AttributeKey("Active");
        /// <summary>The traced entity (column "Entities": the identifier of its definition).</summary>
        public static readonly AttributeKey PROCESSKey = new AttributeKey("Entities");

        /// <summary>The traced entity's definition, or null where the trace names none the model holds.</summary>
        public VCLib.Common.TraceFieldSet PROCESS
        {
            get
            {
                object id = Record.Get("Entities");
                Definitions.EntityDefinition definition = id == null ? null : Definitions.EntityDefinition.GetById(System.Convert.ToInt32(id));
                return definition == null ? null : new VCLib.Common.TraceFieldSet(definition);
            }
        }
    }
}
