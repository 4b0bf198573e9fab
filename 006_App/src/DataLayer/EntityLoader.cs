// DataLayer proxy EntityLoader: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class EntityLoader
    {
        /// <summary>Reads the entity's row again (the store reads whole rows, whatever attributes are asked).</summary>
        public static void Load(EntityData entity, Attributes.AttributeSet attributes) { if (!entity.IsNew()) entity.Reload(); }
    }
}
