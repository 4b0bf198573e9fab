using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ErrorTypeCodes
    {
        /// <summary>The expertise error's code.</summary>
        public static DataValue GetCode(ExpertiseErrors.ExpertiseError error) => error?.Code;
    }
}
