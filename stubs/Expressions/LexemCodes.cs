// Stand-in for the vendor's list codes (VCLib.Expressions.LexemCodes), the code that the App forms of
// 006_App read: the reference from a contract's unit to its contract (the insurance contract).
namespace VCLib.Expressions
{
    public static partial class LexemCodes
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey PolicyReference => new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractSubject");
    }
}
