/*
 * Maps each address-object-type XML row onto numbered fields, turning its attributes into typed
 * values. The base XmlRowReader receives the XML reader, a field count and a name string. GetValue
 * then reads one attribute of the element that ElementAccess.CurrentElement returns for this
 * reader. It converts that attribute to a long, text, DateTime or bool according to the field
 * index. Nothing is cached, so each call reads the element that is current at the time of the
 * call.
 */
using System.Xml;
using Fias.Internal.Support;
using XmlRows;
namespace AddressObjectTypes
{
    public class AddressObjectTypeReader : XmlRowReader
    {
        /// <summary>
        /// The count of 9 passed to the base equals the number of field indices (0 to 8) that
        /// GetValue handles, so the two must change together.
        /// </summary>
        public AddressObjectTypeReader(XmlReader xmlReader) : base(xmlReader, 9, "ADDRESSOBJECTTYPES")
        {
        }
        /// <summary>
        /// Returns the boxed value for field f. Optional attributes that are absent give null,
        /// except ISACTIVE, which gives false, and any index outside 0 to 8 throws.
        /// </summary>
        public override object GetValue(int f)
        {
            switch (f)
            {
                // ID is the only attribute routed through AttributeValues.Required before parsing.
                // Invariant-culture long.Parse throws FormatException on non-numeric text and
                // OverflowException past the range of long.
                case 0:
                    return long.Parse(AttributeValues.Required(ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ID"))), System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    // LEVEL is returned as text here, not parsed to a number.
                    var levelAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("LEVEL"));
                    if (levelAttribute is null)
                        return default;
                    return AttributeValues.Text(levelAttribute);
                case 2:
                    var nameAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NAME"));
                    if (nameAttribute is null)
                        return default;
                    return AttributeValues.Text(nameAttribute);
                case 3:
                    var shortNameAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("SHORTNAME"));
                    if (shortNameAttribute is null)
                        return default;
                    return AttributeValues.Text(shortNameAttribute);
                case 4:
                    var descAttribute = ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("DESC"));
                    if (descAttribute is null)
                        return default;
                    return AttributeValues.Text(descAttribute);
                case 5:
                    // Date fields give null when the attribute is absent. When it is present, the
                    // text is parsed with the invariant culture, so malformed text throws
                    // FormatException.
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
                case 8:
                    // A missing ISACTIVE attribute yields false rather than null.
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
                        // "1" or "true" give true and "0" or "false" give false without parsing.
                        // Any other text goes to bool.Parse, which accepts "True" or " TRUE " and
                        // throws FormatException on text such as "yes".
                        return string.Equals(isActive, "1") || string.Equals(isActive, "true") || !(string.Equals(isActive, "0")) && !(string.Equals(isActive, "false")) && bool.Parse(isActive);
                    }
                    return false;
                // Indices outside 0 to 8 are rejected through the exception that
                // Errors.UnknownField supplies.
                default:
                    throw Errors.UnknownField();
            }
        }
    }
}
