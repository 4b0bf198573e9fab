/*
 * A Contractor subtype for individual persons, bound to RENVIFEN.INDIVIDUAL_PERSON, whose only
 * overrides are the queries: CreateQuery and CreateIdentityQuery are both built by
 * Db.Ctx.IndividualPersonIDExpr. Its protected constructors let the persistence layer load an
 * instance by key or deserialize it.
 */
using System;
using Collections2;
using Contractors2;
using Definitions;
using Sessions;

namespace App.Persons
{
	/// <summary>
	/// Физ. лица
	/// </summary>
	[Serializable]
	public class IndividualPerson : Contractor
	{
		#region .ctor, factory methods

		public IndividualPerson()
			: base("RENVIFEN.INDIVIDUAL_PERSON")
		{
		}

		protected IndividualPerson(string DataName)
			: base(DataName)
		{
		}

		protected IndividualPerson(EntityDefinition od, Partition apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected IndividualPerson(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Overriden methods

		protected override QueryResult CreateQuery(EntityDefinition od, Partition apartment, object by)
		{
			return Db.Ctx.IndividualPersonIDExpr(od, apartment, by);
		}

		protected override QueryResult CreateIdentityQuery()
		{
			return Db.Ctx.IndividualPersonIDExpr(ObjectDef);
		}

		#endregion
	}
}
