/*
 * Exposes each address-object XML row as twelve indexed fields by reading attributes of the
 * current element and converting them. The base XmlRowReader gets the XML reader, the field count
 * and a name string. Every GetValue call looks up one attribute through
 * ElementAccess.CurrentElement and returns it boxed as a long, Guid, text, DateTime or bool. ID,
 * OBJECTID and OBJECTGUID go through AttributeValues.Required. The remaining attributes are
 * optional and fall back to null, or to false for the two flags. No state is kept between calls,
 * so results follow whichever element is current when a field is asked for.
 */
using System.Xml;
using Fias.Internal.Support;
using XmlRows;
namespace AddressObjects
{
    public class AddressObjectReader : XmlRowReader
    {
        /// <summary>
        /// The base receives 12, which matches field indices 0 through 11 in GetValue, so adding or
        /// removing a case means changing this number too.
        /// </summary>
        public AddressObjectReader(XmlReader xmlReader) : base(xmlReader, 12, "ADDRESSOBJECTS")
        {
        }
        /// <summary>
        /// Returns the boxed value for field f, converting with the invariant culture throughout.
        /// Absent optional attributes give null or false, and malformed values throw from the
        /// relevant Parse call.
        /// </summary>
        public override object GetValue(int f)
        {
            switch (f)
            {
                // ID and OBJECTID are both parsed as long after AttributeValues.Required. Text
                // such as "12a" throws FormatException, and a value larger than long.MaxValue
                // throws OverflowException.
                case 0:
                    return long.Parse(AttributeValues.Required(ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ID"))), System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    return long.Parse(AttributeValues.Required(ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("OBJECTID"))), System.Globalization.CultureInfo.InvariantCulture);
                case 2:
                    // Guid.Parse accepts the usual hyphenated or braced forms and throws
                    // FormatException otherwise. No culture is involved.
                    return System.Guid.Parse(AttributeValues.Required(ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("OBJECTGUID"))));
                case 3:
                    // NAME and TYPENAME are passed through AttributeValues.Text, with a missing
                    // attribute giving null.
                    var nameAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NAME"));
                    if (nameAttribute is null)
                        return default;
                    return AttributeValues.Text(nameAttribute);
                case 4:
                    var typeNameAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("TYPENAME"));
                    if (typeNameAttribute is null)
                        return default;
                    return AttributeValues.Text(typeNameAttribute);
                case 5:
                    // Unlike the text fields, LEVEL is parsed to a long, so "7" yields a boxed 7L
                    // and a missing attribute yields null.
                    var levelAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("LEVEL"));
                    string levelText;
                    if (levelAttribute is null)
                    {
                        levelText = default;
                    }
                    else
                    {
                        levelText = (string)levelAttribute;
                    }
                    var level = levelText;
                    if (level is { })
                    {
                        return long.Parse(level, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    return default;
                case 6:
                    // OPERTYPEID follows the same pattern as LEVEL: it is null when absent and is
                    // otherwise parsed as an invariant-culture long.
                    var operTypeIdAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("OPERTYPEID"));
                    string operTypeIdText;
                    if (operTypeIdAttribute is null)
                    {
                        operTypeIdText = default;
                    }
                    else
                    {
                        operTypeIdText = (string)operTypeIdAttribute;
                    }
                    var operTypeId = operTypeIdText;
                    if (operTypeId is { })
                    {
                        return long.Parse(operTypeId, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    return default;
                case 7:
                    // The three date fields give null when absent and otherwise a DateTime from
                    // invariant-culture parsing, which throws on unrecognised text.
                    var updateDateAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("UPDATEDATE"));
                    string updateDateText;
                    if (updateDateAttribute is null)
                    {
                        updateDateText = default;
                    }
                    else
                    {
                        updateDateText = (string)updateDateAttribute;
                    }
                    var updateDate = updateDateText;
                    if (updateDate is { })
                    {
                        return System.DateTime.Parse(updateDate, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    return default;
                case 8:
                    var startDateAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("STARTDATE"));
                    string startDateText;
                    if (startDateAttribute is null)
                    {
                        startDateText = default;
                    }
                    else
                    {
                        startDateText = (string)startDateAttribute;
                    }
                    var startDate = startDateText;
                    if (startDate is { })
                    {
                        return System.DateTime.Parse(startDate, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    return default;
                case 9:
                    var endDateAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ENDDATE"));
                    string endDateText;
                    if (endDateAttribute is null)
                    {
                        endDateText = default;
                    }
                    else
                    {
                        endDateText = (string)endDateAttribute;
                    }
                    var endDate = endDateText;
                    if (endDate is { })
                    {
                        return System.DateTime.Parse(endDate, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    return default;
                case 10:
                    // A missing ISACTUAL gives false, never null.
                    var isActualAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ISACTUAL"));
                    string isActualText;
                    if (isActualAttribute is null)
                    {
                        isActualText = default;
                    }
                    else
                    {
                        isActualText = (string)isActualAttribute;
                    }
                    var isActual = isActualText;
                    if (isActual is { })
                    {
                        // Trace: "1" or "true" short-circuit to true, and "0" or "false" make the
                        // negated checks fail, so the result is false. Other text such as "True"
                        // reaches bool.Parse and gives true, while "yes" throws FormatException.
                        return string.Equals(isActual, "1") || string.Equals(isActual, "true") || !(string.Equals(isActual, "0")) && !(string.Equals(isActual, "false")) && bool.Parse(isActual);
                    }
                    return false;
                case 11:
                    // ISACTIVE uses the same mapping as ISACTUAL, including false when the
                    // attribute is absent.
                    var isActiveAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ISACTIVE"));
                    string isActiveText;
                    if (isActiveAttribute is null)
                    {
                        isActiveText = default;
                    }
                    else
                    {
                        isActiveText = (string)isActiveAttribute;
                    }
                    var isActive = isActiveText;
                    if (isActive is { })
                    {
                        return string.Equals(isActive, "1") || string.Equals(isActive, "true") || !(string.Equals(isActive, "0")) && !(string.Equals(isActive, "false")) && bool.Parse(isActive);
                    }
                    return false;
                // Any index outside 0 to 11 throws what Errors.UnknownField returns.
                default:
                    throw Errors.UnknownField();
            }
        }
    }
}
