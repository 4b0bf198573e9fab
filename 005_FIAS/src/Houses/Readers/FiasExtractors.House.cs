namespace Houses.Readers {
    
    
    public class HouseReader : XmlRows.XmlRowReader {
        
        public HouseReader(System.Xml.XmlReader xmlReader) : 
                base(xmlReader, 23, "Houses") {
        }
        
        public override object GetValue(int f) {
            switch (f) {
                case 0:
                    return Fias.Internal.Support.GuidConverter.Parse(Fias.Internal.Support.AttributeValues.AsString(Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("HOUSEID"))));
                case 1:
                    if ((Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("HOUSEGUID")) == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.GuidConverter.Parse(Fias.Internal.Support.AttributeValues.AsString(Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("HOUSEGUID"))));
                case 2:
                    if ((Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("AOGUID")) == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.GuidConverter.Parse(Fias.Internal.Support.AttributeValues.AsString(Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("AOGUID"))));
                case 3:
                    System.Xml.Linq.XAttribute houseNumAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("HOUSENUM"));
                    if ((houseNumAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(houseNumAttribute);
                case 4:
                    System.Xml.Linq.XAttribute buildNumAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("BUILDNUM"));
                    if ((buildNumAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(buildNumAttribute);
                case 5:
                    System.Xml.Linq.XAttribute strucNumAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("STRUCNUM"));
                    if ((strucNumAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(strucNumAttribute);
                case 6:
                    System.Xml.Linq.XAttribute field6Attribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName(""));
                    if ((field6Attribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(field6Attribute);
                case 7:
                    System.Xml.Linq.XAttribute estStatusAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("ESTSTATUS"));
                    if ((estStatusAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(estStatusAttribute);
                case 8:
                    System.Xml.Linq.XAttribute statStatusAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("STATSTATUS"));
                    if ((statStatusAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(statStatusAttribute);
                case 9:
                    System.Xml.Linq.XAttribute field9Attribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName(""));
                    if ((field9Attribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(field9Attribute);
                case 10:
                    System.Xml.Linq.XAttribute ifnsUlAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("IFNSUL"));
                    if ((ifnsUlAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(ifnsUlAttribute);
                case 11:
                    System.Xml.Linq.XAttribute field11Attribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName(""));
                    if ((field11Attribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(field11Attribute);
                case 12:
                    System.Xml.Linq.XAttribute terrIfnsUlAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("TERRIFNSUL"));
                    if ((terrIfnsUlAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(terrIfnsUlAttribute);
                case 13:
                    System.Xml.Linq.XAttribute okatoAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("OKATO"));
                    if ((okatoAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(okatoAttribute);
                case 14:
                    System.Xml.Linq.XAttribute oktmoAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("OKTMO"));
                    if ((oktmoAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(oktmoAttribute);
                case 15:
                    System.Xml.Linq.XAttribute postalCodeAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("POSTALCODE"));
                    if ((postalCodeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(postalCodeAttribute);
                case 16:
                    System.Xml.Linq.XAttribute startDateAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("STARTDATE"));
                    if ((startDateAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(startDateAttribute);
                case 17:
                    System.Xml.Linq.XAttribute updateDateAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("UPDATEDATE"));
                    if ((updateDateAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(updateDateAttribute);
                case 18:
                    System.Xml.Linq.XAttribute counterAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("COUNTER"));
                    if ((counterAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(counterAttribute);
                case 19:
                    if ((Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("NORMDOC")) == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.GuidConverter.Parse(Fias.Internal.Support.AttributeValues.AsString(Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("NORMDOC"))));
                case 20:
                    System.Xml.Linq.XAttribute cadNumAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("CADNUM"));
                    if ((cadNumAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(cadNumAttribute);
                case 21:
                    System.Xml.Linq.XAttribute divTypeAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("DIVTYPE"));
                    if ((divTypeAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(divTypeAttribute);
                case 22:
                    System.Xml.Linq.XAttribute endDateAttribute = Fias.Internal.Support.AttributeLookup.GetAttribute(Fias.Internal.Support.ElementAccess.GetCurrentElement(this), Fias.Internal.Support.NameFactory.GetName("ENDDATE"));
                    if ((endDateAttribute == null)) {
                        return null;
                    }
                    return Fias.Internal.Support.AttributeValues.AsValue(endDateAttribute);
                default:
                    throw Fias.Internal.Support.Errors.FieldOutOfRange();
            }
        }
    }
}
