/*
 * Returns the direction's Policy, or null instead of an exception when the direction itself is
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DirectionPolicies
    {
        public static global::Policies.Policy2 GetPolicy(global::App.Insurance.Directions.Direction direction) => direction?.Policy;
    }
}
