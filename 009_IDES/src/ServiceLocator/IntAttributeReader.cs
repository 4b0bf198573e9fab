/*
 * Reads a data value as an int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class IntAttributeReader
    {
        /// <summary>
        /// A null reference and a field that holds null both give 0; anything else goes through
        /// Convert.ToInt32.
        /// </summary>
        public static int Read(DataValue value) => value == null || value.IsNull ? 0 : Convert.ToInt32(value.Value);
    }
}
