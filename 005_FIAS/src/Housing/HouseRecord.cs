/*
 * Turns one XML row into typed values, one value per numeric column id from 0 to 14, so that
 * callers can read fields by position. The reader, the count 15 and the name "HOUSES" go to the
 * XmlRowReader base class; the count equals the number of ids GetValue handles. Each call looks up
 * one attribute by name through Xd and converts its text. Identifiers are parsed without a null
 * check, so they are required. Other numbers and dates become null when their attribute is absent,
 * and the two flags become false.
 */
using System;
using Fias.Internal.Support;
using XmlRows;

namespace Housing
{
    /// <summary>
    /// Класс "House"
    /// </summary>
    public class HouseRecord : XmlRowReader
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="xmlReader">Источник данных</param>
        public HouseRecord(System.Xml.XmlReader xmlReader) : base(xmlReader, 15, "HOUSES")
        {
        }

        /// <summary>
        /// Получить атрибут по Id.
        /// </summary>
        /// <param name="id">Код атрибута. ID - 0, OBJECTID - 1, OBJECTGUID - 2, HOUSENUM - 3, ADDNUM1 - 4, ADDNUM2 - 5, HOUSETYPE - 6, ADDTYPE1 - 7, ADDTYPE2 - 8, OPERTYPEID - 9, UPDATEDATE - 10, STARTDATE - 11, ENDDATE - 12, ISACTUAL - 13, ISACTIVE - 14</param>
        /// <returns>Значение атрибута</returns>
        public override object GetValue(int id)
        {
            // Each id reads exactly one attribute, so adding a column means adding a case here and
            // raising the count passed to the base constructor together.
            switch (id)
            {
                case 0:
                    // There is no absence check here: a missing or non-numeric ID throws instead
                    // of yielding null, and "42" becomes the long 42.
                    return long.Parse((string)Xd.Attribute("ID"), System.Globalization.CultureInfo.InvariantCulture);
                case 1:
                    return long.Parse((string)Xd.Attribute("OBJECTID"), System.Globalization.CultureInfo.InvariantCulture);
                case 2:
                    // Guid.Parse throws FormatException on text that is not a GUID, so a malformed
                    // OBJECTGUID stops the read of this column.
                    return Guid.Parse((string)Xd.Attribute("OBJECTGUID"));
                case 3:
                    // Text columns pass through unchanged and give null when the attribute is
                    // absent.
                    return Xd.Attribute("HOUSENUM") == null ? null : (string)Xd.Attribute("HOUSENUM");
                case 4:
                    return Xd.Attribute("ADDNUM1") == null ? null : (string)Xd.Attribute("ADDNUM1");
                case 5:
                    return Xd.Attribute("ADDNUM2") == null ? null : (string)Xd.Attribute("ADDNUM2");
                case 6:
                    // The attribute is optional, so absence gives null, but a present empty value
                    // still reaches long.Parse and throws FormatException.
                    var houseType = Xd.Attribute("HOUSETYPE") == null ? null : (string)Xd.Attribute("HOUSETYPE");
                    if (houseType != null)
                        return long.Parse(houseType, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 7:
                    var addType1 = Xd.Attribute("ADDTYPE1") == null ? null : (string)Xd.Attribute("ADDTYPE1");
                    if (addType1 != null)
                        return long.Parse(addType1, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 8:
                    var addType2 = Xd.Attribute("ADDTYPE2") == null ? null : (string)Xd.Attribute("ADDTYPE2");
                    if (addType2 != null)
                        return long.Parse(addType2, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 9:
                    // OPERTYPEID follows the same optional-number rule: absent gives null, and
                    // "10" gives 10.
                    var operTypeId = Xd.Attribute("OPERTYPEID") == null ? null : (string)Xd.Attribute("OPERTYPEID");
                    if (operTypeId != null)
                        return long.Parse(operTypeId, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 10:
                    // Dates are parsed with the invariant culture, so the result does not depend
                    // on the machine's regional settings; absence gives null.
                    var updateDate = Xd.Attribute("UPDATEDATE") == null ? null : (string)Xd.Attribute("UPDATEDATE");
                    if (updateDate != null)
                        return DateTime.Parse(updateDate, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 11:
                    var startDate = Xd.Attribute("STARTDATE") == null ? null : (string)Xd.Attribute("STARTDATE");
                    if (startDate != null)
                        return DateTime.Parse(startDate, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 12:
                    var endDate = Xd.Attribute("ENDDATE") == null ? null : (string)Xd.Attribute("ENDDATE");
                    if (endDate != null)
                        return DateTime.Parse(endDate, System.Globalization.CultureInfo.InvariantCulture);
                    return null;
                case 13:
                    var isActual = Xd.Attribute("ISACTUAL") == null ? null : (string)Xd.Attribute("ISACTUAL");
                    // "1" and "true" give true and "0" and "false" give false without calling
                    // bool.Parse; any other text such as "True" goes to bool.Parse, which ignores
                    // case, while "yes" makes it throw FormatException.
                    if (isActual != null)
                        return isActual == "1" || isActual == "true" || isActual != "0" && isActual != "false" && bool.Parse(isActual);
                    // A missing flag reads as false rather than null, so this column never yields
                    // null.
                    return false;
                case 14:
                    // ISACTIVE uses the same text-to-flag rules as ISACTUAL above.
                    var isActive = Xd.Attribute("ISACTIVE") == null ? null : (string)Xd.Attribute("ISACTIVE");
                    if (isActive != null)
                        return isActive == "1" || isActive == "true" || isActive != "0" && isActive != "false" && bool.Parse(isActive);
                    return false;
                default:
                    // Any id outside 0 to 14 ends here and throws the exception that Errors.Get()
                    // returns.
                    throw Errors.Get();
            }
        }
    }
}
