using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SumRestWriter
    {
        public static void SetRestType(global::SumRestModels.SumRest entity, global::App.RestTypes.RestType value) => entity.RestType = value;
    }
}
