using VCLib.Common;

namespace App.Tables
{
    /// <summary>The attributes of a user that the users holder brings along.</summary>
    public static partial class UserAttributes
    {
        public static readonly QueryParameter Id = new QueryParameter(new AttributeKey("UsersID"));
        public static readonly QueryParameter AssignedDepartment = new QueryParameter(new AttributeKey("AssignedDepartment"));
        public static readonly QueryParameter Manager = new QueryParameter(new AttributeKey("Manager"));
    }

    /// <summary>The attributes of a department that the users holder brings along.</summary>
    public static partial class DepartmentAttributes
    {
        public static readonly QueryParameter SensingStations = new QueryParameter(new AttributeKey("SensingStations"));
        public static readonly QueryParameter Departments = new QueryParameter(new AttributeKey("Departments"));
    }

    /// <summary>Whether the current user may see what the path reaches.</summary>
    public static partial class AccessRule
    {
        public static readonly QueryParameter HasAccess = new QueryParameter(new AttributeKey("HasAccess"));
    }
}
