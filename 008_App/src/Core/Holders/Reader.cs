/*
 * Turns a column key into its name. Every ColumnKey overload, in all partial parts, returns
 * key.Name unchanged, and one extra overload does the same for an attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using Collections2;
using Definitions;
using Sessions;

namespace Core.Holders
{
    public static partial class Reader
    {
        public static string GetName(global::Columns.ColumnKey key) => key.Name;

        public static string Read(global::Columns.ColumnKey key) => key.Name;
    }
}

namespace Core.Holders
{
    public static partial class Reader
    {
        /// <summary>
        /// Returns key.Name unchanged and makes no check of its own, like every other overload
        /// here.
        /// </summary>
        public static string NotNull(ColumnKey key) => key.Name;
    }
}

namespace Core.Holders
{
    public static partial class Reader
    {
        public static string ReadName(global::Columns.ColumnKey key) => key.Name;

        public static string ReadText(global::Columns.ColumnKey key) => key.Name;
    }
}

namespace Core.Holders
{
    public static partial class Reader
    {
        /// <summary>The name that the key gives.</summary>
        public static string GetText(global::Columns.ColumnKey key) => key.Name;
    }
}

namespace Core.Holders
{
    public static partial class Reader
    {
        /// <summary>
        /// ReadString, ReadValue and GetDataName also return the key's name and differ only in what
        /// they are called.
        /// </summary>
        public static string ReadString(global::Columns.ColumnKey key) => key.Name;

        public static string ReadValue(global::Columns.ColumnKey key) => key.Name;

        public static string GetDataName(global::Columns.ColumnKey key) => key.Name;

        /// <summary>
        /// This GetName overload is chosen when an AttributeInfo is passed, and it reads that
        /// attribute's Name.
        /// </summary>
        public static string GetName(global::__n088bea5a97c6f8e8554689fd.AttributeInfo attribute) => attribute.Name;
    }
}
