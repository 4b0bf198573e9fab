using __n311cf7ddb24ca552cab15fc6;

namespace App.Views.SumSettings
{
    /// <summary>The attributes of a program group (the parent program) that the sum settings form shows.</summary>
    public static class ProgramGroup
    {
        public static readonly AttributeKey Code = new AttributeKey("Code");
        public static readonly AttributeKey Name = new AttributeKey("Name");
        public static readonly AttributeKey ShortName = new AttributeKey("ShortName");
    }

    /// <summary>The attributes of a program category that the sum settings form shows.</summary>
    public static class ProgramCategory
    {
        public static readonly AttributeKey Name = new AttributeKey("Name");
    }

    /// <summary>The attributes of a reference entry (a program's direction) that the sum settings form shows.</summary>
    public static class ReferenceEntry
    {
        public static readonly AttributeKey Code = new AttributeKey("Code");
        public static readonly AttributeKey Name = new AttributeKey("Name");
        public static readonly AttributeKey ShortName = new AttributeKey("ShortName");
    }

    /// <summary>The fields of a direction (IDES.DIRECTION) by which its list is limited to a program.</summary>
    public static class DirectionFieldNames
    {
        public static readonly AttributeKey ProgramId = new AttributeKey("ContractProgram");
        public static readonly AttributeKey ProgramField = ProgramId;
        public static readonly AttributeKey DirectionId = new AttributeKey("DirectionID");
    }
}
