using System.Xml;
using Fias.Internal.Support;
using XmlRows;
namespace ItemsModel
{
    /// <summary>
    /// Reader for ITEMS rows. Cases 0 to 8 match the field count of 9 passed to the base.
    /// </summary>
    public class ItemReader : XmlRowReader
    {
        public ItemReader(XmlReader xmlReader) : base(xmlReader, 9, "ITEMS")
        {
        }
        /// <summary>
        /// Reads one field of the current element. Only ID and OBJECTID go through
        /// AttributeValues.Required. PARENTOBJID is an optional integer, and the code columns are
        /// optional text.
        /// </summary>
        public override object GetValue(int f)
        {
            switch (f)
            {
                case 0:
                    return ValueConverter.ToInteger(AttributeValues.Required(AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("ID"))));
                case 1:
                    // OBJECTID is required here as well, so every row carries an object reference.
                    return ValueConverter.ToInteger(AttributeValues.Required(AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("OBJECTID"))));
                case 2:
                    var parentObjIdAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("PARENTOBJID"));
                    string parentObjIdText;
                    if (parentObjIdAttribute is null)
                    {
                        parentObjIdText = default;
                    }
                    else
                    {
                        parentObjIdText = AttributeValues.Text(parentObjIdAttribute);
                    }
                    var parentObjId = parentObjIdText;
                    // A missing PARENTOBJID gives null rather than 0, so a row without a parent
                    // stays distinguishable from a parent ID of 0.
                    if (parentObjId is { })
                    {
                        return ValueConverter.ToInteger(parentObjId);
                    }
                    return default;
                // The region, area, city, place, plan and street codes are kept as raw text and
                // never converted to numbers. Any formatting in the source, such as leading zeros,
                // is preserved.
                case 3:
                    var regionCodeAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("REGIONCODE"));
                    if (regionCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(regionCodeAttribute);
                case 4:
                    var areaCodeAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("AREACODE"));
                    if (areaCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(areaCodeAttribute);
                case 5:
                    var cityCodeAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("CITYCODE"));
                    if (cityCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(cityCodeAttribute);
                case 6:
                    var placeCodeAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("PLACECODE"));
                    if (placeCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(placeCodeAttribute);
                case 7:
                    var planCodeAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("PLANCODE"));
                    if (planCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(planCodeAttribute);
                case 8:
                    var streetCodeAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("STREETCODE"));
                    if (streetCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(streetCodeAttribute);
                default:
                    // Indexes past 8 are errors, which keeps the reader and the field count of 9
                    // in agreement.
                    throw Errors.UnknownField();
            }
        }
    }
}
