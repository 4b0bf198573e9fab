using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DataQueryFactory
    {
        public static __naebf51706cd1bceaacb53499.DataQuery Create(string entityName) => new __naebf51706cd1bceaacb53499.DataQuery(entityName);
    }
}
