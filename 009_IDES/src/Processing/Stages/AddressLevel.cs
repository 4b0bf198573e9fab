using System;
using System.Runtime.Serialization;

namespace Processing.Stages
{
    /// <summary>
    /// An address object of the FIAS register (FIAS.ADDR_OBJ) as the address components read it: its
    /// identifiers, level, formal name and short type name. The FIAS register is the FIAS server's; a
    /// program whose store holds no FIAS.ADDR_OBJ stops at the first read.
    /// </summary>
    [Serializable]
    [VCLib.Entities.EntityView("FIAS.ADDR_OBJ")]
    public partial class AddressLevel : Persistence.PersistentObject
    {
        public static readonly AttributeKey ObjectGuidKey = new AttributeKey("OBJECTGUID");
        public static readonly AttributeKey ObjectIdKey = new AttributeKey("OBJECTID");
        public static readonly AttributeKey IsActualKey = new AttributeKey("ISACTUAL");
        public static readonly AttributeKey IsActiveKey = new AttributeKey("ISACTIVE");
        public static readonly AttributeKey LevelKey = new AttributeKey("LEVEL");
        public static readonly AttributeKey FormalNameKey = new AttributeKey("NAME");
        public static readonly AttributeKey ShortNameKey = new AttributeKey("TYPENAME");

        public AddressLevel() : base("FIAS.ADDR_OBJ")
        {
        }

        protected AddressLevel(Definitions.EntityDefinition od, Sessions.Partition apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected AddressLevel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>The level of the object (AddressLevelKind).</summary>
        public IDES.Entities.CodeNumber Level => new IDES.Entities.CodeNumber(Record.GetValue("LEVEL"));

        public IDES.Entities.LongCell ObjectId => new IDES.Entities.LongCell(Record.GetValue("OBJECTID"));

        public Quantities.TextValue FormalName => (Quantities.TextValue)Record.GetValue("NAME");

        public Quantities.TextValue ShortName => (Quantities.TextValue)Record.GetValue("TYPENAME");
    }

    /// <summary>The columns of the municipal hierarchy of the FIAS register (FIAS.MUN_HIERARCHY).</summary>
    public static partial class ColumnNames
    {
        public static readonly AttributeKey ObjectId = new AttributeKey("OBJECTID");
        public static readonly AttributeKey IsActive = new AttributeKey("ISACTIVE");
        /// <summary>The identifiers of the object's ancestors and its own, joined by dots.</summary>
        public static readonly AttributeKey Path = new AttributeKey("PATH");
    }
}
