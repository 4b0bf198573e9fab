/*
 * Reads the PersonalSum money value of a SumRest, such as one taken from ProgramRests or
 * PolicyLinkReader.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RestAmountAccessor
    {
        public static global::Amounts.MoneyValue Get(global::SumRestModels.SumRest entity) => entity.PersonalSum;
    }
}
