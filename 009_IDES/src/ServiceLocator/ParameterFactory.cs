/*
 * Makes a named database command parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ParameterFactory
    {
        /// <summary>
        /// Builds a StoreParameter with only ParameterName and Value set, and returns it through
        /// the IDbDataParameter interface.
        /// </summary>
        public static System.Data.IDbDataParameter CreateParameter(string name, object value) => new __nfc0c06f2be9ed9605f2a1225.StoreParameter { ParameterName = name, Value = value };
    }
}
