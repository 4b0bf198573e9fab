// Stand-in for the vendor framework's entity base (members that the 009_IDES handlers of group u
// call): the model and session an entity belongs to, its fields' states, a copy read from the store,
// the entity as the view declared for its data name over the same record, and what a data element
// tells of it (name, definition, whether new or matched to the FIAS register, attributes, commands).
using System;
using System.Runtime.Serialization;

namespace VCLib.Entities
{
    public partial class EntityData : IDocument, __n0cd488aa23b6a7980afe474c.b4f474ccbef24128b636c2c4f66f6447
    {
        /// <summary>The model the entity belongs to (the program's one).</summary>
        public ObjectModel Model => ObjectModel.Current;

        ObjectSession IDocument.Session => ObjectSession.Current;

        Definitions.EntityDefinition IDocument.Entity => Definition;

        /// <summary>The states of the entity's fields by column.</summary>
        public EntityFieldStates Fields => new EntityFieldStates(this);

        /// <summary>Reads the stored row again where discardChanges is true; otherwise the values changed since stay as they are.</summary>
        public void Reload(bool discardChanges)
        {
            if (discardChanges && !IsNew())
                Reload();
        }

        /// <summary>Reads the stored row again, dropping the changes (a new entity stays as it is).</summary>
        public void Load()
        {
            if (!IsNew())
                Reload();
        }

        /// <summary>Another instance of the entity as it is stored (a new entity: an empty one of its data name).</summary>
        public EntityData CreateCopy()
        {
            return IsNew() ? Create(DataName, false) : (EntityData)Load(Definition, Partition, Key).AsView();
        }

        /// <summary>
        /// The entity as the view class declared for its data name (EntityData.RegisterView), over this
        /// same record, so that what is written through the view is written to this entity; the entity
        /// itself where no view is declared or it is one already.
        /// </summary>
        public EntityData AsSharedView()
        {
            Type view = FindView(DataName);
            if (view == null || view.IsInstanceOfType(this))
                return this;
            SerializationInfo info = new SerializationInfo(view, new FormatterConverter());
            info.AddValue("DataName", Definition.Name);
            info.AddValue("Record", Record);
            EntityData shared = (EntityData)Activator.CreateInstance(view,
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public,
                null, new object[] { info, new StreamingContext(StreamingContextStates.Other) }, null);
            shared.Partition = Partition;
            EntityGraph.Share(this, shared);
            return shared;
        }

        string __n3d3c631b164801b4bfb9f42c.AddressElement.ProcessName => DataName;

        int __n3d3c631b164801b4bfb9f42c.AddressElement.EntityId => Definition.Id;

        bool __n3d3c631b164801b4bfb9f42c.AddressElement.State => IsNew();

        bool __n3d3c631b164801b4bfb9f42c.AddressElement.IsMatched() => IsNew() && Definition.GetAttribute("AddrObjectID") != null && !Record.GetValue("AddrObjectID").IsNull;

        string __n3d3c631b164801b4bfb9f42c.AddressElement.EntityName => DataName;

        __nd98599f87f6c9169782301b5.AttributeCollector __n3d3c631b164801b4bfb9f42c.AddressElement.CollectAttributes(VCLib.Common.AttributeFilter filter)
        {
            __nd98599f87f6c9169782301b5.AttributeCollector collector = new __nd98599f87f6c9169782301b5.AttributeCollector();
            for (Definitions.EntityDefinition definition = Definition; definition != null; definition = definition.BaseEntity)
                foreach (Attributes.AttributeDefinition attribute in definition.Attributes)
                    if (filter == null || filter.Accepts(attribute))
                        collector.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute.Name));
            return collector;
        }

        VCLib.Common.IEntityCommand __n3d3c631b164801b4bfb9f42c.AddressElement.CreateInsertCommand() => new VCLib.Common.SaveEntityCommand(this);

        VCLib.Common.IEntityCommand __n3d3c631b164801b4bfb9f42c.AddressElement.CreateUpdateCommand() => new VCLib.Common.SaveEntityCommand(this);
    
    }
}
