// Keys of SumMovementRule under the names the 009_IDES movement-types holder uses.
namespace App.Ides.Rules
{
    public partial class SumMovementRule
    {
        public static readonly AttributeKey __na633029e3f75daf12f529964 = new AttributeKey("Name");
        /// <summary>The path of the attribute the rule writes.</summary>
        public static readonly AttributeKey __naad0f9c757d10c66c2b7aae4 = new AttributeKey("PathToEdit");
        /// <summary>The expression of the value the rule writes.</summary>
        public static readonly AttributeKey __n7e0b557e810771e762e961c5 = new AttributeKey("AssignValueLexem");
        public static readonly AttributeKey __n9a073c41f48d8853b272e144 = new AttributeKey("ActiveRule");
        /// <summary>The kinds of change the rule acts on (2 insert, 4 update, 8 delete).</summary>
        public static readonly AttributeKey ca64d60ddd124970a12d5f43cdf9f5a2 = new AttributeKey("EditType");
    }
}
