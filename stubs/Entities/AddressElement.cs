// Stand-in for the vendor framework's data element (members that the 009_IDES holders and address
// components use): the name of the entity, the identifier of its definition, whether it
// is new or matched to the FIAS register, its attributes, and the commands that store it.

namespace __n3d3c631b164801b4bfb9f42c
{
    public partial interface AddressElement
    {
        /// <summary>The data name of the entity (the name its save processes are watched under).</summary>
        string ProcessName { get; }

        /// <summary>The identifier of the entity's definition.</summary>
        int EntityId { get; }

        /// <summary>Whether the entity is new (not yet saved).</summary>
        bool State { get; }

        /// <summary>Whether the element is matched to the register by its FIAS object (a new entity with an AddrObjectID) rather than by its key.</summary>
        bool IsMatched();

        object GetValue(__n311cf7ddb24ca552cab15fc6.AttributeKey path);

        string EntityName { get; }

        /// <summary>The attributes of the entity that the filter lets through (all of them for an empty filter).</summary>
        __nd98599f87f6c9169782301b5.AttributeCollector CollectAttributes(VCLib.Common.AttributeFilter filter);

        /// <summary>The command that stores the new entity.</summary>
        VCLib.Common.IEntityCommand CreateInsertCommand();

        /// <summary>The command that stores the changes of the entity.</summary>
        VCLib.Common.IEntityCommand CreateUpdateCommand();
    
    }
}
