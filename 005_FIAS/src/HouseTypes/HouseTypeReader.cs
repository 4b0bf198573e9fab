/*
 * Reads house-type XML rows as eight indexed fields, turning the current element's attributes into
 * typed values. The base XmlRowReader is built from the XML reader, a field count and a name
 * string. GetValue fetches the element from ElementAccess.CurrentElement on every call and picks
 * one attribute by index. It converts that attribute to a long, text, bool or DateTime. Only ID is
 * handled as required; the others fall back to null, or to false for ISACTIVE.
 */
using System.Xml;
using Fias.Internal.Support;
using XmlRows;
namespace HouseTypes
{
    public class HouseTypeReader : XmlRowReader
    {
        /// <summary>
        /// Eight fields are declared to the base, matching indices 0 to 7 in GetValue.
        /// </summary>
        public HouseTypeReader(XmlReader xmlReader) : base(xmlReader, 8, "HOUSETYPES")
        {
        }
        /// <summary>
        /// Returns the boxed value of field f for the element current at the time of the call.
        /// Nothing is cached between calls.
        /// </summary>
        public override object GetValue(int f)
        {
            switch (f)
            {
                case 0:
                    // ID goes through AttributeValues.Required and then invariant long.Parse,
                    // which throws on non-numeric or out-of-range text.
                    return long.Parse(AttributeValues.Required(ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ID"))), System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    // NAME, SHORTNAME and DESC are returned as text via AttributeValues.Text, or
                    // null when absent.
                    var nameAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NAME"));
                    if (nameAttribute is null)
                        return default;
                    return AttributeValues.Text(nameAttribute);
                case 2:
                    var shortNameAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("SHORTNAME"));
                    if (shortNameAttribute is null)
                        return default;
                    return AttributeValues.Text(shortNameAttribute);
                case 3:
                    var descAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("DESC"));
                    if (descAttribute is null)
                        return default;
                    return AttributeValues.Text(descAttribute);
                case 4:
                    // An absent ISACTIVE yields false.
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
                        // "1" and "true" map to true and "0" and "false" map to false directly.
                        // Any other text is handed to bool.Parse, so "False" gives false and "no"
                        // throws FormatException.
                        return string.Equals(isActive, "1") || string.Equals(isActive, "true") || !(string.Equals(isActive, "0")) && !(string.Equals(isActive, "false")) && bool.Parse(isActive);
                    }
                    return false;
                case 5:
                    // UPDATEDATE, STARTDATE and ENDDATE give null when missing and an
                    // invariant-culture DateTime otherwise, throwing FormatException on unparsable
                    // text.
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
                case 6:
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
                case 7:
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
                // Indices beyond 0 to 7 throw the exception from Errors.UnknownField.
                default:
                    throw Errors.UnknownField();
            }
        }
    }
}
