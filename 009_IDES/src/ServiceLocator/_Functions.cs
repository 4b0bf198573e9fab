using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class _Functions
    {
        /// <summary>The function (a process handler) registered for the attribute value, or null where none is.</summary>
        public static object FindByAttribute(string attribute, object value)
        {
            object function;
            lock (functions)
                functions.TryGetValue(attribute + "=" + Convert.ToString(value), out function);
            return function;
        }

        /// <summary>Registers a function under the attribute value.</summary>
        public static void Register(string attribute, object value, object function)
        {
            lock (functions)
                functions[attribute + "=" + Convert.ToString(value)] = function;
        }

        private static readonly Dictionary<string, object> functions = new Dictionary<string, object>();
    }
}
