using VCLib.Entities;

/// <summary>
/// A line of a checked list (App.Controls.DesignModeCheckedListBox): the entity it shows and the
/// entity it belongs to, whose invoice decides whether the line is one of the form's own.
/// </summary>
public partial class ListItem
{
    public ListItem(EntityData entity, EntityData owner)
    {
        Entity = entity;
        Owner = owner;
    }

    public EntityData Entity { get; }

    public EntityData Owner { get; }
}

/// <summary>The attributes of a checked list's line (the entity it shows) that the expertise invoice form reads.</summary>
public partial class ListItem
{
    public static readonly Metadata.AttributeDef Code = new Metadata.AttributeDef("Code");
    public static readonly Metadata.AttributeDef Name = new Metadata.AttributeDef("Name");
    public static readonly Metadata.AttributeDef Category = new Metadata.AttributeDef("Category");
}
