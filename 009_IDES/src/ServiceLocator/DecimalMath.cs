/*
 * Adds and subtracts decimals; a result outside the decimal range throws OverflowException,
 * because decimal arithmetic is always checked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DecimalMath
    {
        public static decimal Add(decimal first, decimal second) => first + second;
        public static decimal Subtract(decimal first, decimal second) => first - second;
    }
}
