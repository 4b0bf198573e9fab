/*
 * Presents each AddressObjects XML row as a record of 37 columns numbered 0 to 36, where each
 * column comes from one attribute of the current element. The constructor passes the XML reader,
 * the column count and the element set name to XmlRowReader. GetValue reads from the element that
 * ElementAccess.GetCurrentElement returns for this reader at the time of the call. Identifier
 * columns are parsed as Guid, the other columns go through AttributeValues.ToValue, and an absent
 * optional attribute yields null.
 */
using Fias.Internal.Support;
using System.Xml.Linq;
using XmlRows;

namespace Fias.Addressing {
	public class AddressObject : XmlRowReader {
		/// <summary>
		/// The 37 passed here must match the cases in GetValue, ordinals 0 through 36, so adding a
		/// column means raising this count and adding a case.
		/// </summary>
		public AddressObject(System.Xml.XmlReader xmlReader) : base(xmlReader, 37, "AddressObjects") {
		}

		/// <summary>
		/// Maps an ordinal to one attribute name. Each case fetches the current element again and
		/// keeps no value of its own, so a second call on the same row reads the attribute again.
		/// </summary>
		public override object GetValue(int ordinal) {
			switch ((ordinal)) {
			// Ordinals 0 and 1 are required. The explicit string cast of a missing XAttribute
			// gives null, so Guid.Parse throws ArgumentNullException, and a malformed value throws
			// FormatException.
			case 0:
				return System.Guid.Parse((string)ElementAccess.GetCurrentElement(this).Attribute(XName.Get("AOID")));
			case 1:
				return System.Guid.Parse((string)ElementAccess.GetCurrentElement(this).Attribute(XName.Get("AOGUID")));
			case 2:
				// The optional Guid columns 2, 3, 4 and 36 check for the attribute first, so a row
				// without PARENTGUID reads as null instead of throwing, while a present but
				// malformed value still makes Guid.Parse throw.
				if (ElementAccess.GetCurrentElement(this).Attribute(XName.Get("PARENTGUID")) == null) {
					return null;
				}
				return System.Guid.Parse((string)ElementAccess.GetCurrentElement(this).Attribute(XName.Get("PARENTGUID")));
			case 3:
				if (ElementAccess.GetCurrentElement(this).Attribute(XName.Get("PREVID")) == null) {
					return null;
				}
				return System.Guid.Parse((string)ElementAccess.GetCurrentElement(this).Attribute(XName.Get("PREVID")));
			case 4:
				if (ElementAccess.GetCurrentElement(this).Attribute(XName.Get("NEXTID")) == null) {
					return null;
				}
				return System.Guid.Parse((string)ElementAccess.GetCurrentElement(this).Attribute(XName.Get("NEXTID")));
			case 5:
				// From here through ordinal 35 every column follows one pattern: null when the
				// attribute is missing, and otherwise the attribute handed to
				// AttributeValues.ToValue, so the returned type is whatever ToValue yields.
				XAttribute formalName = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("FORMALNAME"));
				if (formalName == null) {
					return null;
				}
				return AttributeValues.ToValue(formalName);
			case 6:
				XAttribute officialName = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("OFFNAME"));
				if (officialName == null) {
					return null;
				}
				return AttributeValues.ToValue(officialName);
			case 7:
				XAttribute shortName = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("SHORTNAME"));
				if (shortName == null) {
					return null;
				}
				return AttributeValues.ToValue(shortName);
			case 8:
				XAttribute level = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("AOLEVEL"));
				if (level == null) {
					return null;
				}
				return AttributeValues.ToValue(level);
			case 9:
				XAttribute regionCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("REGIONCODE"));
				if (regionCode == null) {
					return null;
				}
				return AttributeValues.ToValue(regionCode);
			case 10:
				XAttribute areaCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("AREACODE"));
				if (areaCode == null) {
					return null;
				}
				return AttributeValues.ToValue(areaCode);
			case 11:
				XAttribute autonomyCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("AUTOCODE"));
				if (autonomyCode == null) {
					return null;
				}
				return AttributeValues.ToValue(autonomyCode);
			case 12:
				XAttribute cityCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("CITYCODE"));
				if (cityCode == null) {
					return null;
				}
				return AttributeValues.ToValue(cityCode);
			case 13:
				XAttribute cityAreaCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("CTARCODE"));
				if (cityAreaCode == null) {
					return null;
				}
				return AttributeValues.ToValue(cityAreaCode);
			case 14:
				XAttribute placeCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("PLACECODE"));
				if (placeCode == null) {
					return null;
				}
				return AttributeValues.ToValue(placeCode);
			case 15:
				XAttribute planCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("PLANCODE"));
				if (planCode == null) {
					return null;
				}
				return AttributeValues.ToValue(planCode);
			case 16:
				XAttribute streetCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("STREETCODE"));
				if (streetCode == null) {
					return null;
				}
				return AttributeValues.ToValue(streetCode);
			case 17:
				XAttribute extraCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("EXTRCODE"));
				if (extraCode == null) {
					return null;
				}
				return AttributeValues.ToValue(extraCode);
			case 18:
				XAttribute subExtraCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("SEXTCODE"));
				if (subExtraCode == null) {
					return null;
				}
				return AttributeValues.ToValue(subExtraCode);
			case 19:
				XAttribute plainCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("PLAINCODE"));
				if (plainCode == null) {
					return null;
				}
				return AttributeValues.ToValue(plainCode);
			case 20:
				XAttribute code = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("CODE"));
				if (code == null) {
					return null;
				}
				return AttributeValues.ToValue(code);
			case 21:
				XAttribute currentStatus = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("CURRSTATUS"));
				if (currentStatus == null) {
					return null;
				}
				return AttributeValues.ToValue(currentStatus);
			case 22:
				XAttribute actualStatus = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("ACTSTATUS"));
				if (actualStatus == null) {
					return null;
				}
				return AttributeValues.ToValue(actualStatus);
			case 23:
				XAttribute liveStatus = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("LIVESTATUS"));
				if (liveStatus == null) {
					return null;
				}
				return AttributeValues.ToValue(liveStatus);
			case 24:
				XAttribute centerStatus = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("CENTSTATUS"));
				if (centerStatus == null) {
					return null;
				}
				return AttributeValues.ToValue(centerStatus);
			case 25:
				XAttribute operationStatus = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("OPERSTATUS"));
				if (operationStatus == null) {
					return null;
				}
				return AttributeValues.ToValue(operationStatus);
			case 26:
				XAttribute taxOfficePersons = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("IFNSFL"));
				if (taxOfficePersons == null) {
					return null;
				}
				return AttributeValues.ToValue(taxOfficePersons);
			case 27:
				XAttribute territorialTaxOfficePersons = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("TERRIFNSFL"));
				if (territorialTaxOfficePersons == null) {
					return null;
				}
				return AttributeValues.ToValue(territorialTaxOfficePersons);
			case 28:
				XAttribute taxOfficeCompanies = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("IFNSUL"));
				if (taxOfficeCompanies == null) {
					return null;
				}
				return AttributeValues.ToValue(taxOfficeCompanies);
			case 29:
				XAttribute territorialTaxOfficeCompanies = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("TERRIFNSUL"));
				if (territorialTaxOfficeCompanies == null) {
					return null;
				}
				return AttributeValues.ToValue(territorialTaxOfficeCompanies);
			case 30:
				XAttribute okato = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("OKATO"));
				if (okato == null) {
					return null;
				}
				return AttributeValues.ToValue(okato);
			case 31:
				XAttribute oktmo = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("OKTMO"));
				if (oktmo == null) {
					return null;
				}
				return AttributeValues.ToValue(oktmo);
			case 32:
				XAttribute postalCode = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("POSTALCODE"));
				if (postalCode == null) {
					return null;
				}
				return AttributeValues.ToValue(postalCode);
			case 33:
				// STARTDATE, ENDDATE and UPDATEDATE at ordinals 33 to 35 are not parsed as dates
				// here; like the code columns, they go through ToValue.
				XAttribute startDate = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("STARTDATE"));
				if (startDate == null) {
					return null;
				}
				return AttributeValues.ToValue(startDate);
			case 34:
				XAttribute endDate = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("ENDDATE"));
				if (endDate == null) {
					return null;
				}
				return AttributeValues.ToValue(endDate);
			case 35:
				XAttribute updateDate = ElementAccess.GetCurrentElement(this).Attribute(XName.Get("UPDATEDATE"));
				if (updateDate == null) {
					return null;
				}
				return AttributeValues.ToValue(updateDate);
			case 36:
				// NORMDOC at ordinal 36 is an optional Guid handled like PARENTGUID, and it is the
				// only Guid column placed after the ToValue columns.
				if (ElementAccess.GetCurrentElement(this).Attribute(XName.Get("NORMDOC")) == null) {
					return null;
				}
				return System.Guid.Parse((string)ElementAccess.GetCurrentElement(this).Attribute(XName.Get("NORMDOC")));
			default:
				// Any ordinal outside 0 to 36, such as 37 or -1, reaches this case and throws the
				// exception that Errors.IndexOutOfRange builds.
				throw Errors.IndexOutOfRange();
			}
		}
	}
}
