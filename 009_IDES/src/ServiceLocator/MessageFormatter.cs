using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MessageFormatter
    {
        public static string Format(string format, object argument) => string.Format(format, argument);
    }
}
