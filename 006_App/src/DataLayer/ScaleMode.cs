using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

// DataLayer proxy ScaleMode
namespace DataLayer
{
    public static partial class ScaleMode
    {
    }
}

// DataLayer proxy ScaleMode: as the expertise invoice form calls it.
namespace DataLayer
{
    public static partial class ScaleMode
    {
        public static object GetKey(object entity) => DomainKeys.KeyOf(entity);
    }
}

// DataLayer proxy ScaleMode
namespace DataLayer
{
    public static partial class ScaleMode
    {
        /// <summary>The key of the entity (a plain value stays as it is).</summary>
        public static object GetValue(object value) => value is VCLib.Entities.EntityData entity ? entity.Key : value;
    }
}
