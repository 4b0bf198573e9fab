using System.Xml;
using Fias.Internal.Support;
using XmlRows;
namespace AddressObjectTypes
{
    /// <summary>
    /// Reader for ADDRESSOBJECTTYPES rows. GetValue's field index is the column position, so the
    /// case numbers here must stay aligned with the target table's column order.
    /// </summary>
    public class AddressObjectTypeReader : XmlRowReader
    {
        /// <summary>
        /// The field count of 9 matches cases 0 to 8 below. Adding or removing a case means
        /// changing this number too.
        /// </summary>
        public AddressObjectTypeReader(XmlReader xmlReader) : base(xmlReader, 9, "ADDRESSOBJECTTYPES")
        {
        }
        /// <summary>
        /// Reads one field of the current element. Optional text fields yield null when their
        /// attribute is absent. Date fields are only converted when text is present. The flag never
        /// yields null.
        /// </summary>
        public override object GetValue(int f)
        {
            switch (f)
            {
                case 0:
                    // ID is the only value here passed through AttributeValues.Required. Every
                    // other attribute is treated as optional.
                    return ValueConverter.ToInteger(AttributeValues.Required(AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("ID"))));
                case 1:
                    var levelAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("LEVEL"));
                    // An absent LEVEL gives null rather than an empty string, so the import can
                    // tell missing from blank. Here LEVEL stays text, while the address object
                    // reader converts it to an integer.
                    if (levelAttribute is null)
                        return default;
                    return AttributeValues.Text(levelAttribute);
                case 2:
                    var nameAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("NAME"));
                    if (nameAttribute is null)
                        return default;
                    return AttributeValues.Text(nameAttribute);
                case 3:
                    var shortNameAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("SHORTNAME"));
                    if (shortNameAttribute is null)
                        return default;
                    return AttributeValues.Text(shortNameAttribute);
                case 4:
                    var descAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("DESC"));
                    if (descAttribute is null)
                        return default;
                    return AttributeValues.Text(descAttribute);
                case 5:
                    var updateDateAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("UPDATEDATE"));
                    string updateDateText;
                    // Absence is resolved to null first, so DateConverter is never handed a
                    // missing value.
                    if (updateDateAttribute is null)
                    {
                        updateDateText = default;
                    }
                    else
                    {
                        updateDateText = AttributeValues.Text(updateDateAttribute);
                    }
                    var updateDate = updateDateText;
                    // Only non-null text reaches DateConverter. An empty attribute is still
                    // non-null and is passed on as is.
                    if (updateDate is { })
                    {
                        return DateConverter.ToDate(updateDate);
                    }
                    return default;
                case 6:
                    var startDateAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("STARTDATE"));
                    string startDateText;
                    if (startDateAttribute is null)
                    {
                        startDateText = default;
                    }
                    else
                    {
                        startDateText = AttributeValues.Text(startDateAttribute);
                    }
                    var startDate = startDateText;
                    if (startDate is { })
                    {
                        return DateConverter.ToDate(startDate);
                    }
                    return default;
                case 7:
                    var endDateAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("ENDDATE"));
                    string endDateText;
                    if (endDateAttribute is null)
                    {
                        endDateText = default;
                    }
                    else
                    {
                        endDateText = AttributeValues.Text(endDateAttribute);
                    }
                    var endDate = endDateText;
                    if (endDate is { })
                    {
                        return DateConverter.ToDate(endDate);
                    }
                    return default;
                case 8:
                    var isActiveAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("ISACTIVE"));
                    string isActiveText;
                    if (isActiveAttribute is null)
                    {
                        isActiveText = default;
                    }
                    else
                    {
                        isActiveText = AttributeValues.Text(isActiveAttribute);
                    }
                    var isActive = isActiveText;
                    // "1" and "true" give true, and "0" and "false" give false, without calling
                    // BooleanParser. Any other text is left to BooleanParser.Parse. Because &&
                    // binds tighter than ||, the two negations guard only the parser call.
                    if (isActive is { })
                    {
                        return StringComparison.IsEqual(isActive, "1") || StringComparison.IsEqual(isActive, "true") || !(StringComparison.IsEqual(isActive, "0")) && !(StringComparison.IsEqual(isActive, "false")) && BooleanParser.Parse(isActive);
                    }
                    // A missing ISACTIVE counts as false, not null, so this column always gets a
                    // value.
                    return false;
                default:
                    // An index outside 0 to 8 is a caller error and is reported rather than mapped
                    // to null.
                    throw Errors.UnknownField();
            }
        }
    }
}
