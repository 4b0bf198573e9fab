/*
 * Binds the RENVIFEN.USERS source and keeps the base permission query. It adds five paths that
 * each end at AccessRule.HasAccess: on the user itself, its assigned department, that department's
 * SensingStations and Departments, and its manager.
 */
namespace App.Tables
{
	using VCLib.Expressions;
	using	VCLib.Entities.AbstractClasses;
    using VCLib.Tools;

    public class UsersTable : AttributeKeyCollectionProvider
    {
        public UsersTable()
        {
            SourceName = "RENVIFEN.USERS";
        }

        protected override SqlQuery BuildUserPermissions()
        {
            var result = base.BuildUserPermissions();
            // Each path walks attributes outward from the user before testing HasAccess at its
            // last step.
            result.Add(QueryPath.Create(new QueryParameter[] { UserAttributes.Id, AccessRule.HasAccess }));
            result.Add(QueryPath.Create(new QueryParameter[] { UserAttributes.AssignedDepartment, AccessRule.HasAccess }));
            result.Add(QueryPath.Create(new QueryParameter[] { UserAttributes.AssignedDepartment, DepartmentAttributes.SensingStations, AccessRule.HasAccess }));
            result.Add(QueryPath.Create(new QueryParameter[] { UserAttributes.AssignedDepartment, DepartmentAttributes.Departments, AccessRule.HasAccess }));
            result.Add(QueryPath.Create(new QueryParameter[] { UserAttributes.Manager, AccessRule.HasAccess }));
            return result;
        }
    }
}
