using System;
using System.Collections.Generic;

namespace MovementProcesses
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
    public partial class MovementTypeProcesses
    {
        private static MovementTypeProcesses ruleSet;

        /// <summary>The movement types' rules (a holder made at first use).</summary>
        public static MovementTypeProcesses RuleSet => ruleSet ?? (ruleSet = new MovementTypeProcesses());

        /// <summary>The active rules of the movement type of the entity class for the movement kind (2 insert, 4 update, 8 delete).</summary>
        public List<Rule> FilterStrict(Type entityType, int movementType)
        {
            int levelId = Definitions.EntityModel.Current.Find(entityType).Id;
            return ContainsKey(levelId) ? GetMovementsByType(levelId, movementType) : new List<Rule>();
        }

        /// <summary>The link that brings along what the rules of the entity class's movement type for the operation read and write.</summary>
        public AttributeKey CreateValueAttribute(Type entityType, string operation)
        {
            var link = new Criteria();
            foreach (AttributeKey path in BuildKernelRules(Definitions.EntityModel.Current.Find(entityType).Id, operation))
                link.Add(path);
            return link;
        }
    }
}

namespace MovementProcesses
{
    public partial class MovementTypeProcesses
    {
        /// <summary>The lock the movement-types holders share.</summary>
        internal static object dadfc7bbaf1242dda6bc3be5fa1a5df3;

        /// <summary>The rules of each entity type (by the identifier of its definition), by kernel operation (KERNEL_INSERT, KERNEL_UPDATE, KERNEL_DELETE).</summary>
        internal Dictionary<int, Dictionary<string, List<Rule>>> aka;

        /// <summary>The holder that serves the movement types (the holder itself once made).</summary>
        internal MovementTypeProcesses akb;

        internal partial class ExceptionCarrier
        {
            /// <summary>The exception kept to throw again.</summary>
            private Exception akd;
        }
    }
}
