// An expertise error under the names the 009_IDES expertise code gives it: its code, its sanction
// (ChargeType: 0 a percentage of the claimed sum, 1 a fixed sum, 2 none; ChargeSize) and the keys
// that its holder brings along.
namespace ExpertiseErrors
{
    public partial class ExpertiseError
    {
        public static readonly AttributeKey ERROR_CODE = new AttributeKey("Code");
        public static readonly AttributeKey PROBABLY = new AttributeKey("Name");
        public static readonly AttributeKey SERIAL_NUMBER = new AttributeKey("FOMScode");
        public static readonly AttributeKey IS_DEFECT = new AttributeKey("ErrorType");
        public static readonly AttributeKey IDENTIFICATION_NUMBER = new AttributeKey("ExpertiseErrorID");

        /// <summary>The error's code.</summary>
        public Quantities.TextValue LEXEM_ERROR_DESC => Code;

        /// <summary>How the sanction is counted (ChargeType).</summary>
        public ActCatalog.CodeValue SankKind => ChargeType;
        public ActCatalog.CodeValue CorrectionType => ChargeType;

        /// <summary>The sanction: a percentage or a sum (ChargeSize).</summary>
        public Amounts.MoneyValue SankValue => ChargeSize;
        public Amounts.MoneyValue Penalty => ChargeSize;

        /// <summary>The error read as its code.</summary>
        public static implicit operator string(ExpertiseError error) => error == null || error.Code.IsNull ? null : error.Code.ToString();
    }
}
