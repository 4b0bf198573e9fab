using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class OrganizationKey
    {
        /// <summary>The identity of the organization (what reads it again), or null for none.</summary>
        public static Collections2.QueryResult Get(EntityData organization) => organization == null || organization.IsNew() ? null : Collections2.QueryResult.ForIdentity(organization);
    }
}
