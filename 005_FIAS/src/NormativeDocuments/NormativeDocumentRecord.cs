/*
 * Turns one XML row into values for column ids 0 to 4 and passes the count 5 and the name
 * "NormativeDocumentes" to the XmlRowReader base. Only the id is converted, to a Guid; the other
 * four columns come back as text.
 */
using System;
using Fias.Internal.Support;
using XmlRows;

namespace NormativeDocuments
{
    /// <summary>
    /// Класс "NormativeDocumente"
    /// </summary>
    public class NormativeDocumentRecord : XmlRowReader
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="xmlReader">Источник данных</param>
        public NormativeDocumentRecord(System.Xml.XmlReader xmlReader) : base(xmlReader, 5, "NormativeDocumentes")
        {
        }

        /// <summary>
        /// Получить атрибут по Id.
        /// </summary>
        /// <param name="id">Код атрибута. NORMDOCID - 0, DOCNAME - 1, DOCDATE - 2, DOCNUM - 3, DOCTYPE - 4</param>
        /// <returns>Значение атрибута</returns>
        public override object GetValue(int id)
        {
            switch (id)
            {
                case 0:
                    // NORMDOCID has no absence check, so a missing value or text that is not a
                    // GUID throws.
                    return Guid.Parse((string)Xd.Attribute("NORMDOCID"));
                case 1:
                    return Xd.Attribute("DOCNAME") == null ? null : (string)Xd.Attribute("DOCNAME");
                case 2:
                    // DOCDATE stays a string and is not parsed into a DateTime, unlike the date
                    // columns of the other row types.
                    return Xd.Attribute("DOCDATE") == null ? null : (string)Xd.Attribute("DOCDATE");
                case 3:
                    return Xd.Attribute("DOCNUM") == null ? null : (string)Xd.Attribute("DOCNUM");
                case 4:
                    return Xd.Attribute("DOCTYPE") == null ? null : (string)Xd.Attribute("DOCTYPE");
                default:
                    // Ids outside 0 to 4 throw the exception from Errors.Get().
                    throw Errors.Get();
            }
        }
    }
}
