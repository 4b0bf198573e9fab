/*
 * Reads the baseline examination of a policy through its GetBaselineExamination method and returns
 * whatever that method gives.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyProgramAccessor
    {
        public static global::App.Examinations.BaselineExamination Get(global::Policies.Policy2 entity) => entity.GetBaselineExamination();
    }
}
