// Stand-in for the vendor framework's holder bases (VCLib.Entities.AbstractClasses): holders of the
// entities of one data name (SourceName) by a key of the holder, loaded from the store at first
// use, and the list of attribute paths that such a holder asks its load to bring along.
using System;
using System.Collections.Generic;
using VCLib.Entities;

namespace VCLib.Entities.AbstractClasses
{
    /// <summary>The attribute paths that a load brings along (the stand-in's store reads whole rows, so they are only recorded).</summary>
    public partial class SqlQuery : __nd98599f87f6c9169782301b5.AttributeCollector
    {
        public void Include(__n311cf7ddb24ca552cab15fc6.AttributeKey path)
        {
            Add(path);
        }
    }

    public partial class EntityKeyCollectionProvider<TKey, TValue> : VCLib.Common.ErrorCatalog<TKey, TValue>
    {
        /// <summary>The data name of the entities that the holder keeps.</summary>
        public string SourceName { get; set; }

        /// <summary>The holder of the program (the last one made), set by the holder's constructor.</summary>
        public static EntityKeyCollectionProvider<TKey, TValue> Instance { get; protected set; }

        /// <summary>Reads the entities of SourceName, each under the key that GetFormatedKey gives it.</summary>
        protected override void LoadItems(Dictionary<string, object> parameters)
        {
            if (string.IsNullOrEmpty(SourceName))
                return;
            foreach (EntityData entity in new __naebf51706cd1bceaacb53499.DataQuery(SourceName).Execute())
            {
                TValue item = (TValue)entity.AsType(typeof(TValue));
                innerHashtable[GetFormatedKey(item)] = item;
            }
        }

        protected virtual TKey GetFormatedKey(TValue item)
        {
            return (TKey)Convert.ChangeType(((EntityData)(object)item).Key, typeof(TKey));
        }

        /// <summary>The attributes to bring along with the holder's entities.</summary>
        protected virtual SqlQuery BuildColumns()
        {
            return new SqlQuery();
        }
    }

    /// <summary>A holder of entities by the Guid of their key.</summary>
    public partial class AttributeKeyCollectionProvider : EntityKeyCollectionProvider<Guid, EntityData>
    {
        protected override Guid GetFormatedKey(EntityData item)
        {
            return Identifiers.IdValue.ToGuid(item.Key);
        }

        /// <summary>The paths that the holder's users bring along to check access.</summary>
        protected virtual SqlQuery BuildUserPermissions()
        {
            return BuildColumns();
        }
    }

    /// <summary>A holder of entities by their key.</summary>
    public partial class GroupingEntityRecordProvider : EntityKeyCollectionProvider<object, EntityData>
    {
        protected override object GetFormatedKey(EntityData item)
        {
            return item.Key;
        }
    }

    public static partial class ProviderKeyBuilder
    {
        /// <summary>Initializes the holder with the description of what it keeps.</summary>
        public static void Initialize(Runtime2.RecordMapBase holder, string description)
        {
            holder.Description = description;
        }
    }
}
