/*
 * Turns one XML row into typed values for column ids 0 to 6 and passes the count 7 and the name
 * "OBJECTLEVELS" to the XmlRowReader base. GetValue reads one attribute per call. LEVEL is a
 * required number, the name columns are text, the three dates are null when absent, and ISACTIVE
 * is false when absent.
 */
using System;
using Fias.Internal.Support;
using XmlRows;

namespace ObjectLevels
{
    /// <summary>
    /// Класс "ObjectLevel"
    /// </summary>
    public class ObjectLevelRecord : XmlRowReader
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="xmlReader">Источник данных</param>
        public ObjectLevelRecord(System.Xml.XmlReader xmlReader) : base(xmlReader, 7, "OBJECTLEVELS")
        {
        }

        /// <summary>
        /// Получить атрибут по Id.
        /// </summary>
        /// <param name="id">Код атрибута. LEVEL - 0, NAME - 1, SHORTNAME - 2, STARTDATE - 3, ENDDATE - 4, UPDATEDATE - 5, ISACTIVE - 6</param>
        /// <returns>Значение атрибута</returns>
        public override object GetValue(int id)
        {
            switch (id)
            {
                case 0:
                    // LEVEL is parsed without an absence check, so a missing or non-numeric value
                    // throws, and "3" gives 3.
                    return long.Parse((string)Xd.Attribute("LEVEL"), System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    return Xd.Attribute("NAME") == null ? null : (string)Xd.Attribute("NAME");
                case 2:
                    return Xd.Attribute("SHORTNAME") == null ? null : (string)Xd.Attribute("SHORTNAME");
                case 3:
                    // Dates are parsed with the invariant culture, so they do not depend on
                    // regional settings; absence gives null.
                    var startDate = Xd.Attribute("STARTDATE") == null ? null : (string)Xd.Attribute("STARTDATE");
                    if (startDate != null)
                        return DateTime.Parse(startDate, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 4:
                    var endDate = Xd.Attribute("ENDDATE") == null ? null : (string)Xd.Attribute("ENDDATE");
                    if (endDate != null)
                        return DateTime.Parse(endDate, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 5:
                    var updateDate = Xd.Attribute("UPDATEDATE") == null ? null : (string)Xd.Attribute("UPDATEDATE");
                    if (updateDate != null)
                        return DateTime.Parse(updateDate, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 6:
                    // "1" and "true" give true and "0" and "false" give false; other text goes to
                    // bool.Parse, which accepts "TRUE" but throws on "yes".
                    var isActive = Xd.Attribute("ISACTIVE") == null ? null : (string)Xd.Attribute("ISACTIVE");
                    if (isActive != null)
                        return isActive == "1" || isActive == "true" || isActive != "0" && isActive != "false" && bool.Parse(isActive);
                    // An absent flag reads as false, never null.
                    return false;
                default:
                    // Any id outside 0 to 6 throws the exception from Errors.Get().
                    throw Errors.Get();
            }
        }
    }
}
