/*
 * Returns the money value that a sum movement entity gives as its movement sum.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MovementSumAccessor
    {
        public static global::Amounts.MoneyValue Get(global::App.Ides.SumMovement entity) => entity.MovementSum();
    }
}
