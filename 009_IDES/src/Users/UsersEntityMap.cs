/*
 * Maps user records keyed by Guid to the IDES.USERS table and builds its query filter. The filter
 * gets five And-conditions, each tying a user field to the Insert access type; two password
 * conditions also add an owner or editor role field.
 */
using Access;
using Core;
using DataAccess;
using Filters;
using Mapping;
using Models;
using Querying;
using Insurance5;
using Security;
using System;

#pragma warning disable CS1591

namespace Users
{
	/// <summary>
	/// Поставщик доступа к данным для таблицы Пользователи
	/// </summary>
	public class UsersEntityMap : EntityMapBase
	{
		public UsersEntityMap()
		{
			((EntityMap<Guid, UserRecord>)this).TableName = "IDES.USERS";
		}
		
		protected override QueryFilter CreateFilter()
		{
			QueryFilter result = QueryFactory.Create(this);
			// Each call appends one combined condition to the same filter.
			Filters.Conditions.Add(result, Filters.Operators.And(new Condition[]{UserFields.Login, AccessTypes.Insert}));
			Filters.Conditions.Add(result, Filters.Operators.And(new Condition[]{UserFields.Password, AccessTypes.Insert}));
			Filters.Conditions.Add(result, Filters.Operators.And(new Condition[]{UserFields.Password, RoleFields.Owner, AccessTypes.Insert}));
			Filters.Conditions.Add(result, Filters.Operators.And(new Condition[]{UserFields.Password, RoleFields.Editor, AccessTypes.Insert}));
			Filters.Conditions.Add(result, Filters.Operators.And(new Condition[]{UserFields.DisplayName, AccessTypes.Insert}));
			return result;
		}
	}//UsersEntityMap
}//Users

#pragma warning restore CS1591
