// Stand-in for the vendor's entity base (VCLib.Entities.EntityData), the member that the App forms of
// 006_App (k1) read: the entity's key as a Guid.
namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The key as a Guid (IdValue.ToGuid).</summary>
        public System.Guid GUID => Identifiers.IdValue.ToGuid(Key);
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Whether a value of the entity was changed since it was read or saved.</summary>
        public bool IsModified => Record.HasChanges;

        /// <summary>The attributes (paths) that a new read of the entity brings along; null: its own.</summary>
        public Attributes.AttributeSet QueryAttributes { get; set; }

        /// <summary>Whether the attributes asked for have been read: the store reads an entity's rows and collections when they are used, so this only records what the caller asked.</summary>
        public bool IsFetched { get; set; } = true;
    }
}

namespace Amounts
{
    public partial class MoneyValue
    {
        public bool HasValue => !IsNull;
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The name attribute of an entity (as a path).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey NamePath => new __n311cf7ddb24ca552cab15fc6.AttributeKey("Name");
    }
}
