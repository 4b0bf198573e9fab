/*
 * Reads whether a SumMovementRule is active through its ActiveRule() call, returning the BoolValue
 * that call gives.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ActiveRuleAccessor
    {
        public static global::Flags.BoolValue Get(global::App.Ides.Rules.SumMovementRule entity) => entity.ActiveRule();
    }
}
