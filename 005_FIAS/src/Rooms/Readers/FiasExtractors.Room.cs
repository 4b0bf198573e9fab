/*
 * Exposes attributes of the current XML element as 17 columns through a row reader derived from
 * XmlRowReader. Cases 0 to 16 of GetValue match the count passed to the base together with the
 * text "Rooms". Each call looks up the element through ElementAccess.GetCurrentElement and reads
 * one attribute, so the results follow the reader's current position. ROOMID, ROOMGUID, HOUSEGUID,
 * PREVID, NEXTID and NORMDOC are parsed to Guid, and every other column goes through
 * AttributeValues.AsValue.
 */
namespace Rooms.Readers {
    
    
    /// <summary>
    /// Ordinals here differ from those in the house reader: CADNUM is 8 and POSTALCODE is 9,
    /// against 20 and 15 there. Column numbers therefore cannot be shared between reader types.
    /// </summary>
    public class RoomReader : XmlRows.XmlRowReader {
        
        /// <summary>
        /// Only forwards its arguments to the base, and consumes no XML itself.
        /// </summary>
        public RoomReader(System.Xml.XmlReader xmlReader) : 
                base(xmlReader, 17, "Rooms") {
        }
        
        /// <summary>
        /// Ordinal f selects one attribute of the element that is current at the moment of the
        /// call. A missing optional attribute returns null rather than a default Guid or an empty
        /// value.
        /// </summary>
        public override object GetValue(int f) {
            switch (f) {
                // ROOMID is required. If it is absent, the cast yields null and Guid.Parse throws
                // ArgumentNullException, so a row that lacks it fails on column 0 instead of
                // returning null.
                case 0:
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ROOMID")));
                case 1:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ROOMGUID")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ROOMGUID")));
                // HOUSEGUID is checked for absence before parsing. When it is present, a value
                // such as an empty string still throws FormatException, since only a missing
                // attribute maps to null.
                case 2:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("HOUSEGUID")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("HOUSEGUID")));
                // REGIONCODE and the non-Guid columns after it keep the attribute in a local and
                // give AsValue the attribute object. The returned type therefore depends on that
                // helper, not on this switch.
                case 3:
                    System.Xml.Linq.XAttribute regionCodeAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("REGIONCODE"));
                    if ((regionCodeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(regionCodeAttribute);
                case 4:
                    System.Xml.Linq.XAttribute flatNumberAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("FLATNUMBER"));
                    if ((flatNumberAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(flatNumberAttribute);
                case 5:
                    System.Xml.Linq.XAttribute flatTypeAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("FLATTYPE"));
                    if ((flatTypeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(flatTypeAttribute);
                case 6:
                    System.Xml.Linq.XAttribute roomNumberAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ROOMNUMBER"));
                    if ((roomNumberAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(roomNumberAttribute);
                case 7:
                    System.Xml.Linq.XAttribute roomTypeAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("ROOMTYPE"));
                    if ((roomTypeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(roomTypeAttribute);
                case 8:
                    System.Xml.Linq.XAttribute cadNumAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("CADNUM"));
                    if ((cadNumAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(cadNumAttribute);
                case 9:
                    System.Xml.Linq.XAttribute postalCodeAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("POSTALCODE"));
                    if ((postalCodeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(postalCodeAttribute);
                case 10:
                    System.Xml.Linq.XAttribute updateDateAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("UPDATEDATE"));
                    if ((updateDateAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(updateDateAttribute);
                // PREVID and NEXTID are parsed as Guid like the keys above rather than passed to
                // AsValue, so their text must be in GUID form whenever it is present.
                case 11:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("PREVID")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("PREVID")));
                case 12:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NEXTID")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NEXTID")));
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
                // LIVESTATUS, like the other status and code columns, gets no range check here.
                case 15:
                    System.Xml.Linq.XAttribute liveStatusAttribute = Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("LIVESTATUS"));
                    if ((liveStatusAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(liveStatusAttribute);
                // NORMDOC, at ordinal 16, is the last column, and the count of 17 given to the
                // base must grow with any added case.
                case 16:
                    if ((Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NORMDOC")) == null)) {
                        return null;
                    }
                    return System.Guid.Parse((string)Fias.Internal.Support.ElementAccess.GetCurrentElement(this).Attribute(System.Xml.Linq.XName.Get("NORMDOC")));
                // Ordinals below 0 or above 16 reach this branch and throw what
                // Errors.FieldOutOfRange returns.
                default:
                    throw Fias.Internal.Support.Errors.FieldOutOfRange();
            }
        }
    }
}
