// Stand-in for the client's views of the criteria entities under obfuscated namespaces: a criteria
// item (IDES.CRITERIA_ITEM), its lexem kind (IDES.CRITERIA_ITEM_LEXEM), the criteria group
// (IDES.CRITERIA_GROUP) and the expertise error (IDES.EXPERTISE_ERROR), with the descriptors of the
// attributes that the criteria forms bind and read.
namespace f6d115d2d4634bb1963192e0d8d2d6b4
{
    /// <summary>A criteria item (IDES.CRITERIA_ITEM).</summary>
    public partial class cda9d11534ce47b5b88911937f109c0b
    {
        /// <summary>The description of the error the item checks for.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n74c765377df469919523f9ed = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("CIDescription");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __na20f4ba61af46c3abb2dc049 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("DateBegin");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __nc673c9bb221749415bb7c153 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("DateEnd");
        /// <summary>The group the item belongs to.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n5bb721468bd848241f07c1ea = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("CriteriaGroup");
    }
}

namespace __n9059631474303faef8f3d49d
{
    /// <summary>A criteria item that checks a condition (IDES.CRITERIA_ITEM_LEXEM).</summary>
    public partial class f96bd7aa6850479c8b570bfeedada312 : CriteriaLexems.CriteriaItemLexem
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n3aa06e8da4edb4ff96daf3ba = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ExpertiseError");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n2f2b06e0d07b5d18b7574244 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("MakeCode");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __nfa98489dfdc5963ffa92ab66 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Condition");
    }
}

namespace __nbd270d83fe150f50036e127a
{
    /// <summary>A criteria group (IDES.CRITERIA_GROUP).</summary>
    public partial class __n6765278388cdd3143ca3891a
    {
        /// <summary>The entity scheme whose rows the group's items check.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n8d6ecefaf0e5c4c06aa5d3f5 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ItemEntity");
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e c43e604f4d2d409d97a60ae9cbd9e929 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Entities");
    }
}

namespace bcdec569354d470a84d9537230b715a4
{
    /// <summary>An expertise error (IDES.EXPERTISE_ERROR).</summary>
    public partial class __n809353603ace4cb4b0705054
    {
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e __n95d736132fc08d05851a05e4 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("Name");
    }
}
