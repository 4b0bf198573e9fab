using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class TimeSpanFactory
    {
        /// <summary>The time span of the seconds.</summary>
        public static TimeSpan Create(double seconds) => TimeSpan.FromSeconds(seconds);
    }
}
