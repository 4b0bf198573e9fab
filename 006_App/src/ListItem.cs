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
