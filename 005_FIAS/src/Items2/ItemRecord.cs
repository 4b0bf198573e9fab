/*
 * Turns one XML row into typed values for column ids 0 to 8, and passes the count 9 and the name
 * "ITEMS" to the XmlRowReader base. GetValue reads one attribute per call. ID and OBJECTID are
 * required numbers. The parent id and the dates become null when absent, ISACTIVE becomes false,
 * and the OKTMO and PATH text comes back as is.
 */
using System;
using Fias.Internal.Support;
using XmlRows;

namespace Items2
{
    /// <summary>
    /// Класс "Item"
    /// </summary>
    public class ItemRecord : XmlRowReader
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="xmlReader">Источник данных</param>
        public ItemRecord(System.Xml.XmlReader xmlReader) : base(xmlReader, 9, "ITEMS")
        {
        }

        /// <summary>
        /// Получить атрибут по Id.
        /// </summary>
        /// <param name="id">Код атрибута. ID - 0, OBJECTID - 1, PARENTOBJID - 2, OKTMO - 3, UPDATEDATE - 4, STARTDATE - 5, ENDDATE - 6, ISACTIVE - 7, PATH - 8</param>
        /// <returns>Значение атрибута</returns>
        public override object GetValue(int id)
        {
            switch (id)
            {
                case 0:
                    return long.Parse((string)Xd.Attribute("ID"), System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    return long.Parse((string)Xd.Attribute("OBJECTID"), System.Globalization.CultureInfo.InvariantCulture);
                case 2:
                    // The parent id is optional: absence gives null, so a caller can tell a
                    // missing parent from a numeric one, and "7" gives 7.
                    var parentObjId = Xd.Attribute("PARENTOBJID") == null ? null : (string)Xd.Attribute("PARENTOBJID");
                    if (parentObjId != null)
                        return long.Parse(parentObjId, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 3:
                    // OKTMO is returned as raw text and not parsed as a number.
                    return Xd.Attribute("OKTMO") == null ? null : (string)Xd.Attribute("OKTMO");
                case 4:
                    // Dates are parsed with the invariant culture; absence gives null instead of a
                    // default date.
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
                    // "1" or "true" give true and "0" or "false" give false; other text is left to
                    // bool.Parse, which throws on values like "yes", and absence gives false.
                    var isActive = Xd.Attribute("ISACTIVE") == null ? null : (string)Xd.Attribute("ISACTIVE");
                    if (isActive != null)
                        return isActive == "1" || isActive == "true" || isActive != "0" && isActive != "false" && bool.Parse(isActive);
                    return false;
                case 8:
                    // PATH is returned as raw text, null when absent.
                    return Xd.Attribute("PATH") == null ? null : (string)Xd.Attribute("PATH");
                default:
                    // Ids above 8 or below 0 throw the exception from Errors.Get().
                    throw Errors.Get();
            }
        }
    }
}
