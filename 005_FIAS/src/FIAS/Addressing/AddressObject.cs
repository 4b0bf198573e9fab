using Fias.Internal.Support;
using System.Xml.Linq;
using XmlRows;

namespace Fias.Addressing {
	public class AddressObject : XmlRowReader {
		public AddressObject(System.Xml.XmlReader xmlReader) : base(xmlReader, 37, "AddressObjects") {
		}

		public override object GetValue(int ordinal) {
			switch ((ordinal)) {
			case 0:
				return GuidConverter.Parse(AttributeValues.ToText(AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("AOID"))));
			case 1:
				return GuidConverter.Parse(AttributeValues.ToText(AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("AOGUID"))));
			case 2:
				if (AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("PARENTGUID")) == null) {
					return null;
				}
				return GuidConverter.Parse(AttributeValues.ToText(AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("PARENTGUID"))));
			case 3:
				if (AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("PREVID")) == null) {
					return null;
				}
				return GuidConverter.Parse(AttributeValues.ToText(AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("PREVID"))));
			case 4:
				if (AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("NEXTID")) == null) {
					return null;
				}
				return GuidConverter.Parse(AttributeValues.ToText(AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("NEXTID"))));
			case 5:
				XAttribute formalName = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("FORMALNAME"));
				if (formalName == null) {
					return null;
				}
				return AttributeValues.ToValue(formalName);
			case 6:
				XAttribute officialName = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("OFFNAME"));
				if (officialName == null) {
					return null;
				}
				return AttributeValues.ToValue(officialName);
			case 7:
				XAttribute shortName = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("SHORTNAME"));
				if (shortName == null) {
					return null;
				}
				return AttributeValues.ToValue(shortName);
			case 8:
				XAttribute level = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("AOLEVEL"));
				if (level == null) {
					return null;
				}
				return AttributeValues.ToValue(level);
			case 9:
				XAttribute regionCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("REGIONCODE"));
				if (regionCode == null) {
					return null;
				}
				return AttributeValues.ToValue(regionCode);
			case 10:
				XAttribute areaCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("AREACODE"));
				if (areaCode == null) {
					return null;
				}
				return AttributeValues.ToValue(areaCode);
			case 11:
				XAttribute autonomyCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("AUTOCODE"));
				if (autonomyCode == null) {
					return null;
				}
				return AttributeValues.ToValue(autonomyCode);
			case 12:
				XAttribute cityCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("CITYCODE"));
				if (cityCode == null) {
					return null;
				}
				return AttributeValues.ToValue(cityCode);
			case 13:
				XAttribute cityAreaCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("CTARCODE"));
				if (cityAreaCode == null) {
					return null;
				}
				return AttributeValues.ToValue(cityAreaCode);
			case 14:
				XAttribute placeCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("PLACECODE"));
				if (placeCode == null) {
					return null;
				}
				return AttributeValues.ToValue(placeCode);
			case 15:
				XAttribute planCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("PLANCODE"));
				if (planCode == null) {
					return null;
				}
				return AttributeValues.ToValue(planCode);
			case 16:
				XAttribute streetCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("STREETCODE"));
				if (streetCode == null) {
					return null;
				}
				return AttributeValues.ToValue(streetCode);
			case 17:
				XAttribute extraCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("EXTRCODE"));
				if (extraCode == null) {
					return null;
				}
				return AttributeValues.ToValue(extraCode);
			case 18:
				XAttribute subExtraCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("SEXTCODE"));
				if (subExtraCode == null) {
					return null;
				}
				return AttributeValues.ToValue(subExtraCode);
			case 19:
				XAttribute plainCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("PLAINCODE"));
				if (plainCode == null) {
					return null;
				}
				return AttributeValues.ToValue(plainCode);
			case 20:
				XAttribute code = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("CODE"));
				if (code == null) {
					return null;
				}
				return AttributeValues.ToValue(code);
			case 21:
				XAttribute currentStatus = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("CURRSTATUS"));
				if (currentStatus == null) {
					return null;
				}
				return AttributeValues.ToValue(currentStatus);
			case 22:
				XAttribute actualStatus = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("ACTSTATUS"));
				if (actualStatus == null) {
					return null;
				}
				return AttributeValues.ToValue(actualStatus);
			case 23:
				XAttribute liveStatus = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("LIVESTATUS"));
				if (liveStatus == null) {
					return null;
				}
				return AttributeValues.ToValue(liveStatus);
			case 24:
				XAttribute centerStatus = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("CENTSTATUS"));
				if (centerStatus == null) {
					return null;
				}
				return AttributeValues.ToValue(centerStatus);
			case 25:
				XAttribute operationStatus = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("OPERSTATUS"));
				if (operationStatus == null) {
					return null;
				}
				return AttributeValues.ToValue(operationStatus);
			case 26:
				XAttribute taxOfficePersons = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("IFNSFL"));
				if (taxOfficePersons == null) {
					return null;
				}
				return AttributeValues.ToValue(taxOfficePersons);
			case 27:
				XAttribute territorialTaxOfficePersons = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("TERRIFNSFL"));
				if (territorialTaxOfficePersons == null) {
					return null;
				}
				return AttributeValues.ToValue(territorialTaxOfficePersons);
			case 28:
				XAttribute taxOfficeCompanies = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("IFNSUL"));
				if (taxOfficeCompanies == null) {
					return null;
				}
				return AttributeValues.ToValue(taxOfficeCompanies);
			case 29:
				XAttribute territorialTaxOfficeCompanies = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("TERRIFNSUL"));
				if (territorialTaxOfficeCompanies == null) {
					return null;
				}
				return AttributeValues.ToValue(territorialTaxOfficeCompanies);
			case 30:
				XAttribute okato = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("OKATO"));
				if (okato == null) {
					return null;
				}
				return AttributeValues.ToValue(okato);
			case 31:
				XAttribute oktmo = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("OKTMO"));
				if (oktmo == null) {
					return null;
				}
				return AttributeValues.ToValue(oktmo);
			case 32:
				XAttribute postalCode = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("POSTALCODE"));
				if (postalCode == null) {
					return null;
				}
				return AttributeValues.ToValue(postalCode);
			case 33:
				XAttribute startDate = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("STARTDATE"));
				if (startDate == null) {
					return null;
				}
				return AttributeValues.ToValue(startDate);
			case 34:
				XAttribute endDate = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("ENDDATE"));
				if (endDate == null) {
					return null;
				}
				return AttributeValues.ToValue(endDate);
			case 35:
				XAttribute updateDate = AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("UPDATEDATE"));
				if (updateDate == null) {
					return null;
				}
				return AttributeValues.ToValue(updateDate);
			case 36:
				if (AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("NORMDOC")) == null) {
					return null;
				}
				return GuidConverter.Parse(AttributeValues.ToText(AttributeLookup.Find(ElementAccess.GetCurrentElement(this), NameFactory.Get("NORMDOC"))));
			default:
				throw Errors.IndexOutOfRange();
			}
		}
	}
}
