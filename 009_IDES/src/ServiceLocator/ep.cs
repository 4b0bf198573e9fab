using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ep
    {
        /// <summary>The exception's switch option (0: what the conditions describe is allowed by default).</summary>
        public static ActCatalog.CodeValue axp(Exceptions.ExceptionRecord exception) => exception.SwitchOption();
    }
}
