/*
 * Returns the Policy2 that the contract program link's LinkedPolicy method gives, without checking
 * the link for null.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class LinkedPolicyAccessor
    {
        public static global::Policies.Policy2 Get(global::PolicyLinks.PolicyLinkContractProgram entity) => entity.LinkedPolicy();
    }
}
