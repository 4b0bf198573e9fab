/*
 * Reads attributes of the current XML element as 22 columns, ordinals 0 to 21, through a row
 * reader derived from XmlRowReader. The base receives the XmlReader, the count 22 and the text
 * "Steads". GetValue resolves the element through ElementAccess.GetCurrentElement on every call
 * and reads one named attribute, so it depends on the reader already being on the wanted element.
 * STEADGUID, PARENTGUID, STEADID, PREVID, NEXTID and NORMDOC become Guid values, and all other
 * columns are passed to AttributeValues.AsValue.
 */
namespace Steads.Readers {
    
    
    /// <summary>
    /// Here the required key at ordinal 0 is STEADGUID, while STEADID sits at 10 as an optional
    /// Guid. This is the reverse of the house and room readers, where the required ID attribute
    /// comes first.
    /// </summary>
    public class SteadReader : XmlRows.XmlRowReader {
        
        /// <summary>
        /// The constructor reads no XML itself and only forwards its arguments.
        /// </summary>
        public SteadReader(System.Xml.XmlReader xmlReader) : 
                base(xmlReader, 22, "Steads") {
        }
        
        /// <summary>
        /// Returns one column of the element that is current at call time. There is no caching, so
        /// repeated calls repeat the lookup and the parse, and absent optional attributes give
        /// null.
        /// </summary>
        public override object GetValue(int f) {
            switch (f) {
                // STEADGUID has no absence check. A missing attribute casts to null and Guid.Parse
                // throws ArgumentNullException, while malformed text throws FormatException.
                case 0:
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("STEADGUID")));
                // NUMBER shows the pattern of every non-Guid column: hold the attribute, return
                // null when it is missing, and otherwise give the attribute object, not its
                // string, to AsValue, which decides the returned type.
                case 1:
                    System.Xml.Linq.XAttribute numberAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NUMBER"));
                    if ((numberAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(numberAttribute);
                case 2:
                    System.Xml.Linq.XAttribute regionCodeAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("REGIONCODE"));
                    if ((regionCodeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(regionCodeAttribute);
                case 3:
                    System.Xml.Linq.XAttribute postalCodeAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("POSTALCODE"));
                    if ((postalCodeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(postalCodeAttribute);
                case 4:
                    System.Xml.Linq.XAttribute field4Attribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get(""));
                    if ((field4Attribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(field4Attribute);
                case 5:
                    System.Xml.Linq.XAttribute field5Attribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get(""));
                    if ((field5Attribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(field5Attribute);
                case 6:
                    System.Xml.Linq.XAttribute terrIfnsUlAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("TERRIFNSUL"));
                    if ((terrIfnsUlAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(terrIfnsUlAttribute);
                case 7:
                    System.Xml.Linq.XAttribute okatoAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("OKATO"));
                    if ((okatoAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(okatoAttribute);
                case 8:
                    System.Xml.Linq.XAttribute updateDateAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("UPDATEDATE"));
                    if ((updateDateAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(updateDateAttribute);
                // PARENTGUID is checked for absence and then looked up again for parsing. A value
                // that is present but empty still throws, because only a missing attribute becomes
                // null.
                case 9:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("PARENTGUID")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("PARENTGUID")));
                case 10:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("STEADID")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("STEADID")));
                // PREVID at 11 and NEXTID at 15 are not adjacent here, unlike the room reader's 11
                // and 12, so ordinals must be taken from this switch.
                case 11:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("PREVID")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("PREVID")));
                case 12:
                    System.Xml.Linq.XAttribute operStatusAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("OPERSTATUS"));
                    if ((operStatusAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(operStatusAttribute);
                // STARTDATE and ENDDATE pass through AsValue, and this method does no date parsing
                // and no ordering check between them.
                case 13:
                    System.Xml.Linq.XAttribute startDateAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("STARTDATE"));
                    if ((startDateAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(startDateAttribute);
                case 14:
                    System.Xml.Linq.XAttribute endDateAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ENDDATE"));
                    if ((endDateAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(endDateAttribute);
                case 15:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NEXTID")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NEXTID")));
                // OKTMO sits at ordinal 16 here but at 14 in the house reader, and the room reader
                // has no such column.
                case 16:
                    System.Xml.Linq.XAttribute oktmoAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("OKTMO"));
                    if ((oktmoAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(oktmoAttribute);
                case 17:
                    System.Xml.Linq.XAttribute liveStatusAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("LIVESTATUS"));
                    if ((liveStatusAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(liveStatusAttribute);
                case 18:
                    System.Xml.Linq.XAttribute cadNumAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("CADNUM"));
                    if ((cadNumAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(cadNumAttribute);
                case 19:
                    System.Xml.Linq.XAttribute divTypeAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("DIVTYPE"));
                    if ((divTypeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(divTypeAttribute);
                // NORMDOC is parsed as a Guid, so a non-GUID value throws rather than coming back
                // as text.
                case 20:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NORMDOC")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NORMDOC")));
                // IFNSUL has the last ordinal, 21. A column added after it needs case 22 and a
                // base count of 23.
                case 21:
                    System.Xml.Linq.XAttribute ifnsUlAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("IFNSUL"));
                    if ((ifnsUlAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(ifnsUlAttribute);
                // Ordinals outside 0 to 21 throw the exception built by Errors.FieldOutOfRange,
                // unlike a missing attribute, which yields null.
                default:
                    throw Fias.Internal.Support.Errors.FieldOutOfRange();
            }
        }
    }
}
