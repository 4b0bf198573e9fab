/*
 * Turns each house-type XML row into eight typed fields taken from attributes of the current
 * element. Construction hands the XML reader, the field count and a name string to XmlRowReader.
 * Each GetValue call looks up a single attribute via ElementAccess.CurrentElement and converts it
 * by index. ID is parsed as a required long, the three text fields pass through
 * AttributeValues.Text, ISACTIVE becomes a bool, and the three dates become DateTime values.
 * Missing optional attributes give null, or false for ISACTIVE.
 */
using System.Xml;
using Fias.Internal.Support;
using XmlRows;
namespace HouseTypesAlt
{
    public class HouseTypeLegacyReader : XmlRowReader
    {
        /// <summary>
        /// The count 8 tells the base how many fields exist. It has to stay equal to the cases 0 to
        /// 7 below.
        /// </summary>
        public HouseTypeLegacyReader(XmlReader xmlReader) : base(xmlReader, 8, "HOUSETYPES")
        {
        }
        /// <summary>
        /// No value is stored, so each call reads the attribute afresh from whatever element is
        /// current.
        /// </summary>
        public override object GetValue(int f)
        {
            switch (f)
            {
                case 0:
                    // ID requires an attribute whose text is a valid long. Parsing uses the
                    // invariant culture and throws FormatException or OverflowException on bad
                    // input.
                    return long.Parse(AttributeValues.Required(ElementAccess.CurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ID"))), System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    // Text fields return null when the attribute is missing, otherwise whatever
                    // AttributeValues.Text yields.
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
                    // ISACTIVE is the one optional field whose fallback is false instead of null.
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
                        // Worked cases: "1" gives true and "0" gives false without parsing. "TRUE"
                        // falls through to bool.Parse, which is case-insensitive, and gives true.
                        // "2" makes bool.Parse throw FormatException.
                        return string.Equals(isActive, "1") || string.Equals(isActive, "true") || !(string.Equals(isActive, "0")) && !(string.Equals(isActive, "false")) && bool.Parse(isActive);
                    }
                    return false;
                case 5:
                    // Each date field is null if absent and otherwise parsed as a DateTime under
                    // the invariant culture, throwing on malformed text.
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
                // An index outside 0 to 7 throws via Errors.UnknownField.
                default:
                    throw Errors.UnknownField();
            }
        }
    }
}
