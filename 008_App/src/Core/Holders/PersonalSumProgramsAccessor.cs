/*
 * Returns the EntityList produced by the contract program link's PersonalSumPrograms method,
 * without checking the link for null.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PersonalSumProgramsAccessor
    {
        public static global::Acts.EntityList Get(global::PolicyLinks.PolicyLinkContractProgram entity) => entity.PersonalSumPrograms();
    }
}
