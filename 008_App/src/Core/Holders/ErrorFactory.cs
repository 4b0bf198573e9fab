/*
 * Returns, without throwing it, a new ArgumentException that carries the given text as its
 * message.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ErrorFactory
    {
        public static Exception Create(string text) => new ArgumentException(text);
    }
}
