/// <summary>The attributes of a checked list's line (the entity it shows) that the expertise invoice form reads.</summary>
public partial class ListItem
{
    public static readonly Metadata.AttributeDef Code = new Metadata.AttributeDef("Code");
    public static readonly Metadata.AttributeDef Name = new Metadata.AttributeDef("Name");
    public static readonly Metadata.AttributeDef Category = new Metadata.AttributeDef("Category");
}
