/*
 * Reads a data field as an int.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class FieldValue
    {
        /// <summary>
        /// A field that holds null reads as 0; any other value goes through Convert.ToInt32.
        /// </summary>
        public static int GetInt(DataValue field) => field.IsNull ? 0 : Convert.ToInt32(field.Value);
    }
}
