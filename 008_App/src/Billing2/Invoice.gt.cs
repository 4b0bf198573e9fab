// Values and keys of Invoice (IDES.SCHET) under the names the 009_IDES expertise code gives them.
namespace Billing2
{
    public partial class Invoice
    {
        /// <summary>The registry's XML (the H file).</summary>
        public static readonly AttributeKey БольшойТекст1Key = new AttributeKey("ReestrXML");
        /// <summary>The registry's persons XML (the L file).</summary>
        public static readonly AttributeKey БольшойТекст2Key = new AttributeKey("PersReestrXML");
        /// <summary>The code of the clinic that sent the registry.</summary>
        public static readonly AttributeKey Сфера2Key = new AttributeKey("CODLPU");
        public static readonly AttributeKey Ид_Объекта20Key = new AttributeKey("CODE");
        /// <summary>The clinic the schet is from.</summary>
        public static readonly AttributeKey Organization = new AttributeKey("Lpu");
        public static readonly AttributeKey LpuLinkKey = new AttributeKey("Lpu");
        public static readonly AttributeKey YearKey = new AttributeKey("YEAR");
        public static readonly AttributeKey MonthKey = new AttributeKey("MONTH");

        public Quantities.TextValue БольшойТекст1 => RegistryXml;
        public Quantities.TextValue БольшойТекст2 => PersonRegistryXml;
        public Quantities.TextValue Сфера2 => LpuCode;

        /// <summary>The registry's code (CODE).</summary>
        public Identifiers.IdValue Ид_Объекта20 => Code;

        /// <summary>The schet's key as a Guid.</summary>
        public Identifiers.KeyValue Id => new Identifiers.KeyValue(Key);
    }
}
