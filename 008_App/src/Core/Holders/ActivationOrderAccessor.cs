/*
 * Reads a SumMovementRule's activation order by calling its ActivationOrder() method on every
 * request.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ActivationOrderAccessor
    {
        public static global::Identifiers.IdValue Get(global::App.Ides.Rules.SumMovementRule entity) => entity.ActivationOrder();
    }
}
