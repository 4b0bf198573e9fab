using System.Xml;
using Fias.Internal.Support;
using XmlRows;
namespace HouseTypes
{
    /// <summary>
    /// Reader for HOUSETYPES rows. The field count of 8 covers cases 0 to 7. Here the flag comes
    /// before the dates, unlike the address object type reader.
    /// </summary>
    public class HouseTypeReader : XmlRowReader
    {
        public HouseTypeReader(XmlReader xmlReader) : base(xmlReader, 8, "HOUSETYPES")
        {
        }
        /// <summary>
        /// Reads one field of the current element. ID goes through AttributeValues.Required. The
        /// text fields give null when absent, the dates are converted only when present, and
        /// ISACTIVE defaults to false.
        /// </summary>
        public override object GetValue(int f)
        {
            switch (f)
            {
                case 0:
                    // ID is the only value here passed through AttributeValues.Required.
                    return ValueConverter.ToInteger(AttributeValues.Required(AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("ID"))));
                case 1:
                    var nameAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("NAME"));
                    // An absent NAME gives null, not an empty string. SHORTNAME and DESC follow
                    // the same rule.
                    if (nameAttribute is null)
                        return default;
                    return AttributeValues.Text(nameAttribute);
                case 2:
                    var shortNameAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("SHORTNAME"));
                    if (shortNameAttribute is null)
                        return default;
                    return AttributeValues.Text(shortNameAttribute);
                case 3:
                    var descAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("DESC"));
                    if (descAttribute is null)
                        return default;
                    return AttributeValues.Text(descAttribute);
                case 4:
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
                    // BooleanParser. Anything else is handed to BooleanParser.Parse. Because &&
                    // binds tighter than ||, the negations guard only that parser call.
                    if (isActive is { })
                    {
                        return StringComparison.IsEqual(isActive, "1") || StringComparison.IsEqual(isActive, "true") || !(StringComparison.IsEqual(isActive, "0")) && !(StringComparison.IsEqual(isActive, "false")) && BooleanParser.Parse(isActive);
                    }
                    // A missing ISACTIVE gives false, so this column is never null.
                    return false;
                case 5:
                    var updateDateAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("UPDATEDATE"));
                    string updateDateText;
                    if (updateDateAttribute is null)
                    {
                        updateDateText = default;
                    }
                    else
                    {
                        updateDateText = AttributeValues.Text(updateDateAttribute);
                    }
                    var updateDate = updateDateText;
                    // A missing date gives null. Text that is present, even if empty, is passed to
                    // DateConverter.ToDate. STARTDATE and ENDDATE below behave the same way.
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
                default:
                    // Any index outside 0 to 7 is an error.
                    throw Errors.UnknownField();
            }
        }
    }
}
