/*
 * Advances an enumerator by one step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class dc
    {
        /// <summary>
        /// Returns MoveNext's result; false means the sequence is exhausted.
        /// </summary>
        public static bool atp<T>(IEnumerator<T> enumerator) => enumerator.MoveNext();
    }
}
