/*
 * Maps attributes of the current XML element to the columns of a row reader built on XmlRowReader,
 * with one column for each case of GetValue. The constructor passes the XmlReader, a column count
 * of 23 and the text "Houses" to the base class, and that count matches cases 0 through 22 below.
 * Each GetValue call gets the current element through ElementAccess.GetCurrentElement and reads
 * one named attribute from it, so the values follow whichever element the reader is on when the
 * call is made. Identifier columns are parsed into Guid here, and the other columns are passed to
 * AttributeValues.AsValue for conversion.
 */
namespace Houses.Readers {
    
    
    /// <summary>
    /// The case numbers fix the column order. Reordering cases or inserting one shifts every later
    /// ordinal that callers use, and the count passed to the base must change with them.
    /// </summary>
    public class HouseReader : XmlRows.XmlRowReader {
        
        /// <summary>
        /// The xmlReader goes straight to the base, and nothing is read or validated in this
        /// constructor itself.
        /// </summary>
        public HouseReader(System.Xml.XmlReader xmlReader) : 
                base(xmlReader, 23, "Houses") {
        }
        
        /// <summary>
        /// Reads from the element that is current when the call is made, so the same ordinal gives
        /// a different value after the reader moves on. There is no per-row cache, and each call
        /// looks the element up again. A missing optional attribute yields a plain null.
        /// </summary>
        public override object GetValue(int f) {
            switch (f) {
                // HOUSEID has no absence check. The explicit string conversion of a missing
                // attribute gives null, and Guid.Parse then throws ArgumentNullException, so every
                // house element must carry this attribute. Text that is not a GUID throws
                // FormatException, as it does in every Guid case.
                case 0:
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("HOUSEID")));
                // Guid columns test for the attribute first and parse only after that, fetching
                // the element and attribute a second time for the parse. An empty or malformed
                // value still throws, because only a missing attribute is tolerated.
                case 1:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("HOUSEGUID")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("HOUSEGUID")));
                case 2:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("AOGUID")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("AOGUID")));
                // Non-Guid columns keep the XAttribute in a local and return null when it is
                // absent. Otherwise they pass the attribute object itself, not its text, to
                // AsValue, whose conversion decides the type returned.
                case 3:
                    System.Xml.Linq.XAttribute houseNumAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("HOUSENUM"));
                    if ((houseNumAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(houseNumAttribute);
                case 4:
                    System.Xml.Linq.XAttribute buildNumAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("BUILDNUM"));
                    if ((buildNumAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(buildNumAttribute);
                case 5:
                    System.Xml.Linq.XAttribute strucNumAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("STRUCNUM"));
                    if ((strucNumAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(strucNumAttribute);
                case 6:
                    System.Xml.Linq.XAttribute field6Attribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get(""));
                    if ((field6Attribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(field6Attribute);
                case 7:
                    System.Xml.Linq.XAttribute estStatusAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ESTSTATUS"));
                    if ((estStatusAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(estStatusAttribute);
                case 8:
                    System.Xml.Linq.XAttribute statStatusAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("STATSTATUS"));
                    if ((statStatusAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(statStatusAttribute);
                case 9:
                    System.Xml.Linq.XAttribute field9Attribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get(""));
                    if ((field9Attribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(field9Attribute);
                case 10:
                    System.Xml.Linq.XAttribute ifnsUlAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("IFNSUL"));
                    if ((ifnsUlAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(ifnsUlAttribute);
                case 11:
                    System.Xml.Linq.XAttribute field11Attribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get(""));
                    if ((field11Attribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(field11Attribute);
                case 12:
                    System.Xml.Linq.XAttribute terrIfnsUlAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("TERRIFNSUL"));
                    if ((terrIfnsUlAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(terrIfnsUlAttribute);
                case 13:
                    System.Xml.Linq.XAttribute okatoAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("OKATO"));
                    if ((okatoAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(okatoAttribute);
                case 14:
                    System.Xml.Linq.XAttribute oktmoAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("OKTMO"));
                    if ((oktmoAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(oktmoAttribute);
                case 15:
                    System.Xml.Linq.XAttribute postalCodeAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("POSTALCODE"));
                    if ((postalCodeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(postalCodeAttribute);
                // Date columns such as STARTDATE, UPDATEDATE and ENDDATE get no date parsing here,
                // and whatever AsValue produces from the attribute is returned as it is.
                case 16:
                    System.Xml.Linq.XAttribute startDateAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("STARTDATE"));
                    if ((startDateAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(startDateAttribute);
                case 17:
                    System.Xml.Linq.XAttribute updateDateAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("UPDATEDATE"));
                    if ((updateDateAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(updateDateAttribute);
                // COUNTER goes through AsValue like the text columns, so this method does no
                // numeric range check on it.
                case 18:
                    System.Xml.Linq.XAttribute counterAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("COUNTER"));
                    if ((counterAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(counterAttribute);
                // NORMDOC is treated as a Guid column like the keys above, so a value that is
                // present but not a GUID throws instead of coming back as text.
                case 19:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NORMDOC")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NORMDOC")));
                case 20:
                    System.Xml.Linq.XAttribute cadNumAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("CADNUM"));
                    if ((cadNumAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(cadNumAttribute);
                case 21:
                    System.Xml.Linq.XAttribute divTypeAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("DIVTYPE"));
                    if ((divTypeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(divTypeAttribute);
                // ENDDATE has the last ordinal, 22. Adding a column after it means a new case 23
                // and a base count of 24.
                case 22:
                    System.Xml.Linq.XAttribute endDateAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ENDDATE"));
                    if ((endDateAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(endDateAttribute);
                // Any ordinal outside 0 to 22, negative ones included, lands here. It throws the
                // exception that Errors.FieldOutOfRange builds, rather than returning null the way
                // a missing attribute does.
                default:
                    throw Fias.Internal.Support.Errors.FieldOutOfRange();
            }
        }
    }
}
