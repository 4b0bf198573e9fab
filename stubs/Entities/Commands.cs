// Stand-in for the vendor framework's list commands and field rules: the commands that an
// entity's list offers (CommandBuilder of CommandItem), the context they are defined in, and the
// descriptor and arguments with which a calculated field is computed.
using System;
using System.Collections.ObjectModel;

namespace CommandItems
{
    public partial class CommandItem
    {
        public string Name { get; }
        public Action<object> Handler { get; }

        public CommandItem(string name, Action<object> handler)
        {
            Name = name;
            Handler = handler;
        }

        public override string ToString() => Name;
    }
}

namespace CommandBuilders
{
    public partial class CommandBuilder : Collection<CommandItems.CommandItem>
    {
    }
}

namespace CommandContexts
{
    public partial class CommandContext
    {
    }
}

namespace Rules2
{
    /// <summary>Names the field that a rule computes.</summary>
    public partial class FieldDescriptor
    {
        public string Name { get; }

        public FieldDescriptor(string name)
        {
            Name = name;
        }
    }
}

namespace Visits
{
    /// <summary>The entity whose field is computed, and the value that the rule computes.</summary>
    public partial class ContextArgs
    {
        public VCLib.Entities.EntityData Entity { get; }
        public object Value { get; set; }

        public ContextArgs(VCLib.Entities.EntityData entity)
        {
            Entity = entity;
        }
    }
}
