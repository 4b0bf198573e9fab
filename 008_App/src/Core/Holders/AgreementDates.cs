/*
 * Reads an agreement's DateBegin and DateEnd properties as DateValue. GetStart, declared
 * separately, also returns DateBegin, so it gives the same value as GetBegin.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AgreementDates
    {
        public static global::Dates.DateValue GetBegin(global::Ides.Agreements.Agreement2 entity) => entity.DateBegin;

        public static global::Dates.DateValue GetEnd(global::Ides.Agreements.Agreement2 entity) => entity.DateEnd;
    }
}

namespace Core.Holders
{
    public static partial class AgreementDates
    {
        public static global::Dates.DateValue GetStart(global::Ides.Agreements.Agreement2 entity) => entity.DateBegin;
    }
}
