// Stand-in for the vendor framework's entity base: the hooks for calculated fields, list commands
// and display attributes.
using Collections2;

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Computes a calculated field into args.Value.</summary>
        protected virtual void ComputeFieldValue(Rules2.FieldDescriptor field, Visits.ContextArgs args)
        {
        }

        /// <summary>The value of a calculated field, computed by the entity's rule into the field or the arguments.</summary>
        public object ComputeField(string name)
        {
            var args = new Visits.ContextArgs(this);
            var field = new Rules2.FieldDescriptor(name);
            ComputeFieldValue(field, args);
            return field.Value ?? args.Value;
        }

        /// <summary>Defines the commands that a list of the entity offers.</summary>
        public virtual void DefineCommands(CommandBuilders.CommandBuilder commands, QueryResult source, string name, CommandContexts.CommandContext context)
        {
        }

        /// <summary>A display attribute (style, colour, text) of a field, or null.</summary>
        public virtual string GetCustomAttribute(string name, string value)
        {
            return null;
        }
    }
}
