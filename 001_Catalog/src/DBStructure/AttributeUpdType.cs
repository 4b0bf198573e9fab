/*
 * Names five kinds of table or attribute schema change.
 */
namespace DBStructure
{
    public enum AttributeUpdType
    {
        CreateTable,
        AddAttribute,
        ConvertToRefTable,
        AlterAttribute,
        DropAttribute
    }
}
