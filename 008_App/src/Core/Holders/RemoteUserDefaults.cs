using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RemoteUserDefaults
    {
        /// <summary>Gives each empty column of the user the default value that the settings' model declares for it.</summary>
        public static void Apply(global::App.Security.RemoteUser user, global::Definitions.EntityModel settings)
        {
            EntityDefinition definition = settings.Find(user.Definition.Name) ?? user.Definition;
            foreach (global::Attributes.AttributeDefinition attribute in definition.Attributes)
                if (attribute is global::ScalarAttributes.ScalarAttribute scalar && scalar.DefaultValue != null && user.Record.GetValue(scalar.Name).IsNull)
                    user.Record.GetValue(scalar.Name).Value = scalar.DefaultValue;
        }
    }
}
