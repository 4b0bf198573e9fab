/*
 * Presents each item XML row as nine indexed fields built from attributes of the current element.
 * XmlRowReader receives the XML reader, the field count and a name string. GetValue reads one
 * attribute per call through ElementAccess.CurrentElement. It returns ID and OBJECTID as required
 * longs, PARENTOBJID as an optional long, and the six code attributes as text. Absent optional
 * attributes give null.
 */
using System.Xml;
using Fias.Internal.Support;
using XmlRows;
namespace ItemsModel
{
    public class ItemReader : XmlRowReader
    {
        /// <summary>
        /// The base is told there are 9 fields, equal to indices 0 to 8 handled in GetValue.
        /// </summary>
        public ItemReader(XmlReader xmlReader) : base(xmlReader, 9, "ITEMS")
        {
        }
        public override object GetValue(int f)
        {
            switch (f)
            {
                case 0:
                    // ID and OBJECTID pass through AttributeValues.Required, then invariant
                    // long.Parse, which throws on non-numeric or overflowing text.
                    return long.Parse(AttributeValues.Required(ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ID"))), System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    return long.Parse(AttributeValues.Required(ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("OBJECTID"))), System.Globalization.CultureInfo.InvariantCulture);
                case 2:
                    // PARENTOBJID is optional. A missing attribute gives null, while text such as
                    // "42" gives a boxed 42L and non-numeric text throws FormatException.
                    var parentObjIdAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("PARENTOBJID"));
                    string parentObjIdText;
                    if (parentObjIdAttribute is null)
                    {
                        parentObjIdText = default;
                    }
                    else
                    {
                        parentObjIdText = (string)parentObjIdAttribute;
                    }
                    var parentObjId = parentObjIdText;
                    if (parentObjId is { })
                    {
                        return long.Parse(parentObjId, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    return default;
                case 3:
                    // The code attributes, from REGIONCODE to STREETCODE, stay as text from
                    // AttributeValues.Text and are never parsed as numbers. Any that are missing
                    // give null.
                    var regionCodeAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("REGIONCODE"));
                    if (regionCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(regionCodeAttribute);
                case 4:
                    var areaCodeAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("AREACODE"));
                    if (areaCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(areaCodeAttribute);
                case 5:
                    var cityCodeAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("CITYCODE"));
                    if (cityCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(cityCodeAttribute);
                case 6:
                    var placeCodeAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("PLACECODE"));
                    if (placeCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(placeCodeAttribute);
                case 7:
                    var planCodeAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("PLANCODE"));
                    if (planCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(planCodeAttribute);
                case 8:
                    var streetCodeAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("STREETCODE"));
                    if (streetCodeAttribute is null)
                        return default;
                    return AttributeValues.Text(streetCodeAttribute);
                // Any index outside 0 to 8 throws what Errors.UnknownField returns.
                default:
                    throw Errors.UnknownField();
            }
        }
    }
}
