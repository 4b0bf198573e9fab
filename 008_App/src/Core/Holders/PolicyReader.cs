/*
 * Returns the policy that a baseline examination's GetPolicy method gives, typed as Policy2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyReader
    {
        public static global::Policies.Policy2 GetPolicy(App.Examinations.BaselineExamination entity) => entity.GetPolicy();
    }
}
