/*
 * Creates a command item that pairs the name with a handler taking one object argument. The
 * handler is stored as given.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CommandFactory
    {
        public static global::CommandItems.CommandItem Create(string name, System.Action<object> handler) => new global::CommandItems.CommandItem(name, handler);
    }
}
