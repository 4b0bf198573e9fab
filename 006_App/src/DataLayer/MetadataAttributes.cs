// DataLayer proxy MetadataAttributes: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class MetadataAttributes
    {
        /// <summary>The attribute descriptions of the entity by name (the model holds no calculated ones).</summary>
        public static Dictionary<string, Metadata.AttributeDescription> GetAttributes(Metadata.EntityMetadata metadata)
        {
            var attributes = new Dictionary<string, Metadata.AttributeDescription>();
            for (Definitions.EntityDefinition definition = metadata.Definition; definition != null; definition = definition.BaseEntity)
                foreach (Attributes.AttributeDefinition attribute in definition.Attributes)
                    if (!attributes.ContainsKey(attribute.Name))
                        attributes.Add(attribute.Name, new Metadata.AttributeDescription(attribute));
            return attributes;
        }
    }
}
