/*
 * Creates an AttributeSet with its parameterless constructor on every call, so two calls never
 * return the same instance.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributeSetFactory
    {
        public static global::Attributes.AttributeSet Create() => new global::Attributes.AttributeSet();
    }
}
