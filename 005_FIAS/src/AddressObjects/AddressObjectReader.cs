using System.Xml;
using Fias.Internal.Support;
using XmlRows;
namespace AddressObjects
{
    /// <summary>
    /// Reader for ADDRESSOBJECTS rows. The case numbers are column positions, and the import relies
    /// on that order.
    /// </summary>
    public class AddressObjectReader : XmlRowReader
    {
        public AddressObjectReader(XmlReader xmlReader) : base(xmlReader, 12, "ADDRESSOBJECTS")
        {
        }
        /// <summary>
        /// Reads one field of the current element. ID, OBJECTID and OBJECTGUID go through
        /// AttributeValues.Required. The rest are optional, and missing ones give null, except the
        /// two flags, which give false.
        /// </summary>
        public override object GetValue(int f)
        {
            switch (f)
            {
                case 0:
                    // ID and OBJECTID are both required integers. ID is the row's own key, and
                    // OBJECTID is kept separately as its own column.
                    return ValueConverter.ToInteger(AttributeValues.Required(AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("ID"))));
                case 1:
                    return ValueConverter.ToInteger(AttributeValues.Required(AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("OBJECTID"))));
                case 2:
                    // OBJECTGUID is required and converted with GuidConverter instead of being
                    // stored as text.
                    return GuidConverter.ToGuid(AttributeValues.Required(AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("OBJECTGUID"))));
                case 3:
                    var nameAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("NAME"));
                    if (nameAttribute is null)
                        return default;
                    return AttributeValues.Text(nameAttribute);
                case 4:
                    var typeNameAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("TYPENAME"));
                    if (typeNameAttribute is null)
                        return default;
                    return AttributeValues.Text(typeNameAttribute);
                case 5:
                    // Unlike the type readers, LEVEL here is numeric. A missing attribute gives
                    // null, and present text is passed to ValueConverter.ToInteger.
                    var levelAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("LEVEL"));
                    string levelText;
                    if (levelAttribute is null)
                    {
                        levelText = default;
                    }
                    else
                    {
                        levelText = AttributeValues.Text(levelAttribute);
                    }
                    var level = levelText;
                    // Text that is present but empty still reaches ValueConverter.ToInteger. Only
                    // an absent attribute is turned into null.
                    if (level is { })
                    {
                        return ValueConverter.ToInteger(level);
                    }
                    return default;
                case 6:
                    var operTypeIdAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("OPERTYPEID"));
                    string operTypeIdText;
                    if (operTypeIdAttribute is null)
                    {
                        operTypeIdText = default;
                    }
                    else
                    {
                        operTypeIdText = AttributeValues.Text(operTypeIdAttribute);
                    }
                    var operTypeId = operTypeIdText;
                    // OPERTYPEID follows the same rule as LEVEL: null when absent, integer
                    // conversion otherwise.
                    if (operTypeId is { })
                    {
                        return ValueConverter.ToInteger(operTypeId);
                    }
                    return default;
                case 7:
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
                    // Only present text reaches DateConverter. The same pattern repeats for
                    // STARTDATE and ENDDATE.
                    if (updateDate is { })
                    {
                        return DateConverter.ToDate(updateDate);
                    }
                    return default;
                case 8:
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
                case 9:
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
                case 10:
                    var isActualAttribute = AttributeLookup.Find(ElementAccess.CurrentElement(this), NameFactory.Create("ISACTUAL"));
                    string isActualText;
                    if (isActualAttribute is null)
                    {
                        isActualText = default;
                    }
                    else
                    {
                        isActualText = AttributeValues.Text(isActualAttribute);
                    }
                    var isActual = isActualText;
                    // ISACTUAL uses the same flag rule as ISACTIVE. "1" or "true" gives true, "0"
                    // or "false" gives false, and any other text goes to BooleanParser.Parse.
                    if (isActual is { })
                    {
                        return StringComparison.IsEqual(isActual, "1") || StringComparison.IsEqual(isActual, "true") || !(StringComparison.IsEqual(isActual, "0")) && !(StringComparison.IsEqual(isActual, "false")) && BooleanParser.Parse(isActual);
                    }
                    // An absent ISACTUAL gives false, so rows without the flag are counted as not
                    // actual rather than unknown.
                    return false;
                case 11:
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
                    // ISACTIVE is read independently of ISACTUAL. A row can carry one, both or
                    // neither, and each flag defaults to false on its own.
                    if (isActive is { })
                    {
                        return StringComparison.IsEqual(isActive, "1") || StringComparison.IsEqual(isActive, "true") || !(StringComparison.IsEqual(isActive, "0")) && !(StringComparison.IsEqual(isActive, "false")) && BooleanParser.Parse(isActive);
                    }
                    return false;
                default:
                    // Unmapped indexes are reported as errors instead of yielding null.
                    throw Errors.UnknownField();
            }
        }
    }
}
