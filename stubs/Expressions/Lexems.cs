// Stand-in for the vendor's list parameters (VCLib.Expressions: LexemBuilder, LexemCodes,
// AttributeCodes, AttributeEntry) as the forms use them: the filter that a link box's list of
// rows is read with (the entity the rows are of, a code and a value, or the value of the control in
// front of it), the codes of those filters and of the attribute flags a form requests.
using System.Collections.Generic;
using GEst.Expression;

namespace GEst.Expression
{
    public partial class Lexem
    {
        /// <summary>The expression that stands for a code (the value the code names when the filter runs).</summary>
        public static Lexem FromCode(string code) => new Lexem(code);
    }

    /// <summary>A constant of an expression.</summary>
    public partial class LexemConstant : Lexem
    {
        public object Value { get; }

        public LexemConstant(object value) : base(System.Convert.ToString(value))
        {
            Value = value;
        }
    }
}

namespace VCLib.Expressions
{
    /// <summary>The parameters a list of rows is read with: the entity of the rows and its filter.</summary>
    public partial class LexemBuilder
    {
        /// <summary>The data name of the entity whose rows the list offers.</summary>
        public string Dimension { get; set; }

        /// <summary>Whether the filter's value is taken from the control in front of the list's control.</summary>
        public bool ByFrontControl { get; set; }

        /// <summary>The expression whose value the rows are filtered by when ByFrontControl.</summary>
        public Lexem FrontValue { get; set; }

        /// <summary>The code the rows are filtered by, and its value.</summary>
        public string Code { get; set; }

        public Lexem Value { get; set; }

        public static LexemBuilder Create(string code, Lexem value) => new LexemBuilder { Code = code, Value = value };

        public static Lexem Constant(object value) => new LexemConstant(value);
    }

    /// <summary>The codes of the list filters.</summary>
    public static partial class LexemCodes
    {
        /// <summary>The rows are filtered by their code.</summary>
        public const string Filter = "Code";
    }

    /// <summary>The codes of the flags an attribute is requested with, and of the values a filter takes.</summary>
    public static partial class AttributeCodes
    {
        /// <summary>The unit chosen in the control in front (the value a program list is filtered by).</summary>
        public const string FrontUnit = "ContractSubjectUnit";

        public const string NotNullable = "NotNullable";

        public const string ReadOnly = "ReadOnly";
    }

    /// <summary>An attribute requested with a flag; in an attribute set it is the attribute.</summary>
    public partial class AttributeEntry
    {
        public string Attribute { get; }

        public string Code { get; }

        private AttributeEntry(string attribute, string code)
        {
            Attribute = attribute;
            Code = code;
        }

        public static AttributeEntry Create(string attribute, string code) => new AttributeEntry(attribute, code);

        public static implicit operator string(AttributeEntry entry) => entry?.Attribute;
    }
}
