/*
 * Turns one XML row into typed values for column ids 0 to 7 and passes the count 8 and the name
 * "OPERATIONTYPES" to the XmlRowReader base. Each GetValue call converts one attribute. ID is a
 * required number, NAME, SHORTNAME and DESC are text, the dates are null when absent, and ISACTIVE
 * is false when absent.
 */
using System;
using Fias.Internal.Support;
using XmlRows;

namespace OperationTypes
{
    /// <summary>
    /// Класс "OperationType"
    /// </summary>
    public class OperationTypeRecord : XmlRowReader
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="xmlReader">Источник данных</param>
        public OperationTypeRecord(System.Xml.XmlReader xmlReader) : base(xmlReader, 8, "OPERATIONTYPES")
        {
        }

        /// <summary>
        /// Получить атрибут по Id.
        /// </summary>
        /// <param name="id">Код атрибута. ID - 0, NAME - 1, SHORTNAME - 2, DESC - 3, UPDATEDATE - 4, STARTDATE - 5, ENDDATE - 6, ISACTIVE - 7</param>
        /// <returns>Значение атрибута</returns>
        public override object GetValue(int id)
        {
            switch (id)
            {
                case 0:
                    // ID is required: there is no absence check, so a missing or non-numeric value
                    // throws, and "5" gives 5.
                    return long.Parse((string)Xd.Attribute("ID"), System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    return Xd.Attribute("NAME") == null ? null : (string)Xd.Attribute("NAME");
                case 2:
                    return Xd.Attribute("SHORTNAME") == null ? null : (string)Xd.Attribute("SHORTNAME");
                case 3:
                    // DESC is returned as raw text, null when the attribute is absent.
                    return Xd.Attribute("DESC") == null ? null : (string)Xd.Attribute("DESC");
                case 4:
                    // Dates are parsed with the invariant culture; absence gives null, while
                    // present but unparsable text throws FormatException.
                    var updateDate = Xd.Attribute("UPDATEDATE") == null ? null : (string)Xd.Attribute("UPDATEDATE");
                    if (updateDate != null)
                        return DateTime.Parse(updateDate, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 5:
                    var startDate = Xd.Attribute("STARTDATE") == null ? null : (string)Xd.Attribute("STARTDATE");
                    if (startDate != null)
                        return DateTime.Parse(startDate, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 6:
                    var endDate = Xd.Attribute("ENDDATE") == null ? null : (string)Xd.Attribute("ENDDATE");
                    if (endDate != null)
                        return DateTime.Parse(endDate, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 7:
                    // "1" and "true" map to true and "0" and "false" map to false directly;
                    // anything else is left to bool.Parse, which ignores case and throws on other
                    // words.
                    var isActive = Xd.Attribute("ISACTIVE") == null ? null : (string)Xd.Attribute("ISACTIVE");
                    if (isActive != null)
                        return isActive == "1" || isActive == "true" || isActive != "0" && isActive != "false" && bool.Parse(isActive);
                    // An absent flag reads as false, so this column never yields null.
                    return false;
                default:
                    // Ids outside 0 to 7 throw the exception from Errors.Get().
                    throw Errors.Get();
            }
        }
    }
}
