using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DateComparer
    {
        public static bool IsEarlier(DateTime first, DateTime second) => first < second;
        public static bool IsLater(DateTime first, DateTime second) => first > second;
    }
}
