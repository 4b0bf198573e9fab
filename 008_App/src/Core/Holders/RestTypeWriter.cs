/*
 * Sets a SumRest's rest type in one of two ways: through its RestType property, or directly on its
 * record.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RestTypeWriter
    {
        public static void Set(global::SumRestModels.SumRest entity, global::App.RestTypes.RestType value) => entity.RestType = value;
    }
}

namespace Core.Holders
{
    public static partial class RestTypeWriter
    {
        /// <summary>
        /// Writes the record's "RestType" value directly, not through the RestType property that
        /// Set assigns.
        /// </summary>
        public static void SetRestType(SumRestModels.SumRest rest, App.RestTypes.RestType value) => rest.Record.GetValue("RestType").Value = value;
    }
}
